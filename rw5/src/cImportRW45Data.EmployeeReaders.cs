// custom namespace
using dll = rw.dll;

// system namespaces
using System;
using System.Reflection;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace rw5
{
    using static pub;
    /// <summary>
    /// Converts data from RW 4 & 5 structure to 
    /// Advantage C# RWClasses v4(+) library structure
    /// </summary>
    public partial class cImportRW45Data
    {
        //********METHODS*********
        //********PRINTING*********
        //Get DataSet From Printing OleDb.DataReader
        private void GetPrintingDataSet(ref dll.cPrinting.PrintSettings print, OleDbDataReader dr)
        {
            // Copies one printer-settings row into the caller's struct or object through ref,
            // reading each column by name. A missing column makes the reader's indexer throw. A
            // DBNull value makes any Convert call throw. Because nothing here catches, the
            // exception passes to whichever caller wraps this method.
            print.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            print.InvPrinter = dr["InvPrinter"].ToString();
            print.RptPrinter = dr["RptPrinter"].ToString();
            print.PDFViewer = dr["PDFViewer"].ToString();
            // Each margin is read as decimal and then narrowed to float, so values may not keep
            // their exact decimal form. A stored 7.25 converts exactly, but 0.1 becomes the
            // nearest float, roughly 0.100000001.
            print.InvLM = (float)Convert.ToDecimal(dr["InvLM"]);
            print.InvRM = (float)Convert.ToDecimal(dr["InvRM"]);
            print.InvTM = (float)Convert.ToDecimal(dr["InvTM"]);
            print.InvBM = (float)Convert.ToDecimal(dr["InvBM"]);
            print.RptLM = (float)Convert.ToDecimal(dr["RptLM"]);
            print.RptRM = (float)Convert.ToDecimal(dr["RptRM"]);
            print.RptTM = (float)Convert.ToDecimal(dr["RptTM"]);
            print.RptBM = (float)Convert.ToDecimal(dr["RptBM"]);
            print.InvPrevLM = (float)Convert.ToDecimal(dr["InvPrevLM"]);
            print.InvPrevRM = (float)Convert.ToDecimal(dr["InvPrevRM"]);
            print.InvPrevTM = (float)Convert.ToDecimal(dr["InvPrevTM"]);
            print.InvPrevBM = (float)Convert.ToDecimal(dr["InvPrevBM"]);
            print.RptPrevLM = (float)Convert.ToDecimal(dr["RptPrevLM"]);
            print.RptPrevRM = (float)Convert.ToDecimal(dr["RptPrevRM"]);
            print.RptPrevTM = (float)Convert.ToDecimal(dr["RptPrevTM"]);
            print.RptPrevBM = (float)Convert.ToDecimal(dr["RptPrevBM"]);
            print.RemLM = (float)Convert.ToDecimal(dr["RemLM"]);
            print.RemRM = (float)Convert.ToDecimal(dr["RemRM"]);
            print.RemTM = (float)Convert.ToDecimal(dr["RemTM"]);
            print.RemBM = (float)Convert.ToDecimal(dr["RemBM"]);
            print.RemPrevLM = (float)Convert.ToDecimal(dr["RemPrevLM"]);
            print.RemPrevRM = (float)Convert.ToDecimal(dr["RemPrevRM"]);
            print.RemPrevTM = (float)Convert.ToDecimal(dr["RemPrevTM"]);
            print.RemPrevBM = (float)Convert.ToDecimal(dr["RemPrevBM"]);
            print.StatLM = (float)Convert.ToDecimal(dr["StatLM"]);
            print.StatRM = (float)Convert.ToDecimal(dr["StatRM"]);
            print.StatTM = (float)Convert.ToDecimal(dr["StatTM"]);
            print.StatBM = (float)Convert.ToDecimal(dr["StatBM"]);
            print.StatPrevLM = (float)Convert.ToDecimal(dr["StatPrevLM"]);
            print.StatPrevRM = (float)Convert.ToDecimal(dr["StatPrevRM"]);
            print.StatPrevTM = (float)Convert.ToDecimal(dr["StatPrevTM"]);
            print.StatPrevBM = (float)Convert.ToDecimal(dr["StatPrevBM"]);
            print.PdfLM = (float)Convert.ToDecimal(dr["PdfLM"]);
            print.PdfRM = (float)Convert.ToDecimal(dr["PdfRM"]);
            print.PdfTM = (float)Convert.ToDecimal(dr["PdfTM"]);
            print.PdfBM = (float)Convert.ToDecimal(dr["PdfBM"]);
            // Copy counts go through Convert.ToInt32. If the column holds a fractional number it
            // rounds to the nearest even integer, so 2.5 gives 2 and 3.5 gives 4.
            print.ROCopies = Convert.ToInt32(dr["ROCopies"]);
            print.CTCopies = Convert.ToInt32(dr["CTCopies"]);
            print.EstCopies = Convert.ToInt32(dr["EstCopies"]);
            print.TireEstCopies = Convert.ToInt32(dr["TireEstCopies"]);
            print.ReceiptCopies = Convert.ToInt32(dr["ReceiptCopies"]);
            // Preview flags use Convert.ToBoolean. A numeric column maps zero to false and
            // anything else to true. A text column must read "True" or "False", or the conversion
            // throws FormatException.
            print.PreviewRO = Convert.ToBoolean(dr["PreviewRO"]);
            print.PreviewCT = Convert.ToBoolean(dr["PreviewCT"]);
            print.PreviewEst = Convert.ToBoolean(dr["PreviewEst"]);
            print.PreviewTireEst = Convert.ToBoolean(dr["PreviewTireEst"]);
            print.PreviewTechWorksheet = Convert.ToBoolean(dr["PreviewTechWorksheet"]);
            print.PreviewCustStat = Convert.ToBoolean(dr["PreviewCustStat"]);
            print.PreviewServRem = Convert.ToBoolean(dr["PreviewServRem"]);
            print.PreviewPO = Convert.ToBoolean(dr["PreviewPO"]);
            print.PreviewSuppInv = Convert.ToBoolean(dr["PreviewSuppInv"]);
            print.PreviewCreditMemo = Convert.ToBoolean(dr["PreviewCreditMemo"]);
            print.PreviewPartCore = Convert.ToBoolean(dr["PreviewPartCore"]);
            print.PreviewReports = Convert.ToBoolean(dr["PreviewReports"]);
            print.PreviewReceipts = Convert.ToBoolean(dr["PreviewReceipts"]);
            print.PreviewPartKits = Convert.ToBoolean(dr["PreviewPartKits"]);
            print.PreviewSmog = Convert.ToBoolean(dr["PreviewSmog"]);
            print.PreviewInspect = Convert.ToBoolean(dr["PreviewInspect"]);
            print.PreviewTSBS = Convert.ToBoolean(dr["PreviewTSBS"]);
            print.PreviewRecall = Convert.ToBoolean(dr["PreviewRecall"]);
            print.PreviewImage = Convert.ToBoolean(dr["PreviewImage"]);
            print.PreviewSchedule = Convert.ToBoolean(dr["PreviewSchedule"]);
            print.PreviewDR = Convert.ToBoolean(dr["PreviewDR"]);
            print.PreviewARReport = Convert.ToBoolean(dr["PreviewARReport"]);
            print.PreviewAcctPreExport = Convert.ToBoolean(dr["PreviewAcctPreExport"]);
            print.PreviewAcctExport = Convert.ToBoolean(dr["PreviewAcctExport"]);
            print.PreviewPDF = Convert.ToBoolean(dr["PreviewPDF"]);
            // PreviewZoom is the only preview value stored as an integer rather than a flag, so it
            // is converted like the copy counts.
            print.PreviewZoom = Convert.ToInt32(dr["PreviewZoom"]);
            // Updated is kept as text via ToString, so its exact format depends on the column type
            // and the current culture when the value is not already a string.
            print.Updated = dr["Updated"].ToString();
        }

        //************REPORTS************
        private bool GetReportValues(ref dll.cReport.Reports rpt, dll.cReport.Reports[] rptOld)
        {
            // Stays false unless a matching code is found, so a null or empty old array, or no
            // match, leaves rpt untouched and reports false.
            bool Found = false;

            // Check and see if in rptReports Array
            if(rptOld != null)
            {
                // The bound r <= Length - 1 is the same as r < Length; for an empty array it is
                // -1, so the body never runs.
                for(int r = 0; r <= rptOld.Length - 1; r++)
                {
                    // Matching is by Code alone, and the break means only the first old entry with
                    // that code is used if codes repeat.
                    if(rptOld[r].Code == rpt.Code)
                    {
                        // Only the access level carries over from the old report; every other
                        // field of rpt keeps whatever the caller already set.
                        rpt.AccessLevel = rptOld[r].AccessLevel;

                        Found = true;

                        break;
                    }
                }
            }

            // The caller learns whether an old entry matched and, on true, that rpt's access level
            // was overwritten.
            return Found;
        }

        //*********TAX***********
        public dll.cTax.Tax[] GetTaxArray(int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Remains null when the query returns no rows or when an exception is trapped, so
            // callers must check for null before indexing.
            dll.cTax.Tax[] return_value = null;

            bool SubCnn = false;
            string Query = "";
            // A CompanyID of zero means no filter and returns tax rows for every company. Any
            // other value is appended as an integer, e.g. 3 gives "WHERE CompanyID = 3".
            if(CompanyID != 0)
                Query = "SELECT * FROM tbl_Tax WHERE CompanyID = " + CompanyID;
            else
                Query = "SELECT * FROM tbl_Tax";

            try
            {
                //open new connection if one isn't open already
                sdr_sql.OpenCnn(cnn, ref SubCnn, Web);

                // The command is built on the caller's connection. SubCnn, set by the open call
                // above, is handed to the close call in finally, so the same flag governs both.
                OleDbCommand cmd = new OleDbCommand(Query, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The row count comes from a first pass over this reader; that count fixes the
                // array length before any element is filled.
                int Count = sdr_sql.GetDataReaderCount(dr);
                if(Count != 0)
                {
                    // Array length equals the counted rows, and the fill loop below writes one
                    // element per row of a second execution, so both passes are expected to see
                    // the same rows.
                    return_value = new dll.cTax.Tax[Count];

                    // Count is reused as the write index, starting again at zero for the first
                    // row.
                    Count = 0;
                    // The query runs a second time because the first reader was consumed by
                    // counting and cannot be rewound.
                    dr = cmd.ExecuteReader();
                    // Each row is passed by ref into its array slot, so the helper writes straight
                    // into return_value[Count] rather than into a copy.
                    while(dr.Read())
                    {
                        //Fill With Tax Data
                        GetTaxDataSet(ref return_value[Count], dr);

                        Count++;
                    }
                    // Closing here only happens on the non-empty path; the call below is still
                    // made whether or not rows were found.
                    dr.Close();
                }
                sdr_sql.CloseRead(cmd, dr);
            }
            catch(Exception ex)
            {
                // Any failure in opening, querying or filling lands here with the query text and
                // method name; the error text comes back through err and return_value stays as it
                // was, usually null.
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, Query, Web, ref err);
            }
            finally
            {
                // Runs on success and on failure, and gets the SubCnn flag set when the connection
                // was opened.
                sdr_sql.CloseCnn(cnn, ref SubCnn, Web);
            }

            // Either a fully filled array, null for no rows, or null after a trapped error before
            // the array was created.
            return return_value;
        }

        private void GetTaxDataSet(ref dll.cTax.Tax tax, OleDbDataReader dr)
        {
            // Maps one tax row by column name. Every rate goes decimal to float, so a DBNull in
            // any rate column throws and the whole array read fails in the caller's catch.
            tax.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            tax.Parts = (float)Convert.ToDecimal(dr["Parts"]);
            tax.Labor = (float)Convert.ToDecimal(dr["Labor"]);
            tax.Sublet = (float)Convert.ToDecimal(dr["Sublet"]);
            tax.Fluids = (float)Convert.ToDecimal(dr["Fluids"]);
            tax.MiscParts = (float)Convert.ToDecimal(dr["MiscParts"]);
            tax.HazWaste = (float)Convert.ToDecimal(dr["HazWaste"]);
            tax.Var1 = (float)Convert.ToDecimal(dr["Var1"]);
            tax.Var2 = (float)Convert.ToDecimal(dr["Var2"]);
            tax.Var3 = (float)Convert.ToDecimal(dr["Var3"]);
            tax.Tires = (float)Convert.ToDecimal(dr["Tires"]);
            tax.RdHaz = (float)Convert.ToDecimal(dr["RdHaz"]);
            tax.StDisp = (float)Convert.ToDecimal(dr["StDisp"]);
            tax.DispFee = (float)Convert.ToDecimal(dr["DispFee"]);
            tax.FET = (float)Convert.ToDecimal(dr["FET"]);
            tax.TireVar = (float)Convert.ToDecimal(dr["TireVar"]);
            // The second block repeats the same categories from columns prefixed with S, each
            // converted the same way as the first block.
            tax.SParts = (float)Convert.ToDecimal(dr["SParts"]);
            tax.SLabor = (float)Convert.ToDecimal(dr["SLabor"]);
            tax.SSublet = (float)Convert.ToDecimal(dr["SSublet"]);
            tax.SFluids = (float)Convert.ToDecimal(dr["SFluids"]);
            tax.SMiscParts = (float)Convert.ToDecimal(dr["SMiscParts"]);
            tax.SHazWaste = (float)Convert.ToDecimal(dr["SHazWaste"]);
            tax.SVar1 = (float)Convert.ToDecimal(dr["SVar1"]);
            tax.SVar2 = (float)Convert.ToDecimal(dr["SVar2"]);
            tax.SVar3 = (float)Convert.ToDecimal(dr["SVar3"]);
            tax.STires = (float)Convert.ToDecimal(dr["STires"]);
            tax.SRdHaz = (float)Convert.ToDecimal(dr["SRdHaz"]);
            tax.SStDisp = (float)Convert.ToDecimal(dr["SStDisp"]);
            tax.SDispFee = (float)Convert.ToDecimal(dr["SDispFee"]);
            tax.SFET = (float)Convert.ToDecimal(dr["SFET"]);
            tax.STireVar = (float)Convert.ToDecimal(dr["STireVar"]);
            // As with the other tables, Updated stays a string rather than a parsed value.
            tax.Updated = dr["Updated"].ToString();
        }

        //********TIRE ESTIMATE SETTINGS DB*********
        public dll.cTireEstSet.TireEstSettings[] GetTireEstSetArray(int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Follows the same count, re-execute and fill pattern as the tax reader, returning
            // null for no rows or on a trapped error.
            dll.cTireEstSet.TireEstSettings[] return_value = null;

            bool SubCnn = false;
            string Query = "";
            // CompanyID zero reads every company's tire estimate settings; any other value limits
            // the rows to that company.
            if(CompanyID != 0)
                Query = "SELECT * FROM tbl_TireEstSet WHERE CompanyID = " + CompanyID;
            else
                Query = "SELECT * FROM tbl_TireEstSet";

            try
            {
                //open new connection if one isn't open already
                sdr_sql.OpenCnn(cnn, ref SubCnn, Web);

                OleDbCommand cmd = new OleDbCommand(Query, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // This count decides the array length, so the fill loop relies on the second
                // execution returning no more rows than this.
                int Count = sdr_sql.GetDataReaderCount(dr);

                if(Count != 0)
                {
                    return_value = new dll.cTireEstSet.TireEstSettings[Count];

                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while(dr.Read())
                    {
                        //Fill with Tire Estimate Data Set
                        GetTireEstSettingsDataSet(ref return_value[Count], dr);

                        Count++;
                    }
                    dr.Close();
                }
                sdr_sql.CloseRead(cmd, dr);
            }
            catch(Exception ex)
            {
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, Query, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref SubCnn, Web);
            }

            return return_value;
        }

        private void GetTireEstSettingsDataSet(ref dll.cTireEstSet.TireEstSettings tireEstSet, OleDbDataReader dr)
        {
            // Titles are stored at the top level while the labor and part IDs go into the nested
            // align, balance and valve members, so those members must already exist on the target.
            tireEstSet.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            tireEstSet.Align1Title = dr["Align1Title"].ToString();
            tireEstSet.align1.LaborID = Convert.ToInt32(dr["Align1LaborID"]);
            tireEstSet.Align2Title = dr["Align2Title"].ToString();
            tireEstSet.align2.LaborID = Convert.ToInt32(dr["Align2LaborID"]);
            tireEstSet.Align3Title = dr["Align3Title"].ToString();
            tireEstSet.align3.LaborID = Convert.ToInt32(dr["Align3LaborID"]);
            tireEstSet.Balance1Title = dr["Balance1Title"].ToString();
            tireEstSet.balance1.LaborID = Convert.ToInt32(dr["Balance1LaborID"]);
            tireEstSet.Balance2Title = dr["Balance2Title"].ToString();
            tireEstSet.balance2.LaborID = Convert.ToInt32(dr["Balance2LaborID"]);
            tireEstSet.Balance3Title = dr["Balance3Title"].ToString();
            tireEstSet.balance3.LaborID = Convert.ToInt32(dr["Balance3LaborID"]);
            tireEstSet.Valve1Title = dr["Valve1Title"].ToString();
            tireEstSet.valve1.PartID = Convert.ToInt32(dr["Valve1PartID"]);
            tireEstSet.Valve2Title = dr["Valve2Title"].ToString();
            tireEstSet.valve2.PartID = Convert.ToInt32(dr["Valve2PartID"]);
            tireEstSet.Valve3Title = dr["Valve3Title"].ToString();
            tireEstSet.valve3.PartID = Convert.ToInt32(dr["Valve3PartID"]);
            // Each fee amount is narrowed to float, its Percent flag is a boolean, and its Max is
            // kept as decimal without narrowing.
            tireEstSet.RdHaz = (float)Convert.ToDecimal(dr["RdHaz"]);
            tireEstSet.RdHazPercent = Convert.ToBoolean(dr["RdHazPercent"]);
            tireEstSet.RdHazMax = Convert.ToDecimal(dr["RdHazMax"]);
            tireEstSet.StDisp = (float)Convert.ToDecimal(dr["StDisp"]);
            tireEstSet.StDispPercent = Convert.ToBoolean(dr["StDispPercent"]);
            tireEstSet.StDispMax = Convert.ToDecimal(dr["StDispMax"]);
            tireEstSet.DispFee = (float)Convert.ToDecimal(dr["DispFee"]);
            tireEstSet.DispFeePercent = Convert.ToBoolean(dr["DispFeePercent"]);
            tireEstSet.DispFeeMax = Convert.ToDecimal(dr["DispFeeMax"]);
            tireEstSet.TireVar = (float)Convert.ToDecimal(dr["TireVar"]);
            tireEstSet.TireVarPercent = Convert.ToBoolean(dr["TireVarPercent"]);
            tireEstSet.TireVarMax = Convert.ToDecimal(dr["TireVarMax"]);
            tireEstSet.Weights = (float)Convert.ToDecimal(dr["Weights"]);
            tireEstSet.WeightsPercent = Convert.ToBoolean(dr["WeightsPercent"]);
            // Column lookup by name in an OleDb reader falls back to a case-insensitive match, so
            // "SideWalls" finds the column here.
            tireEstSet.Sidewalls = Convert.ToInt32(dr["SideWalls"]);
            tireEstSet.ChargeRdHaz = Convert.ToBoolean(dr["ChargeRdHaz"]);
            tireEstSet.ChargeBalance = Convert.ToBoolean(dr["ChargeBalance"]);
            tireEstSet.ChargeValves = Convert.ToBoolean(dr["ChargeValves"]);
            // CalcMP is filled from the column named CalcMiscPart; the member and column names
            // differ.
            tireEstSet.CalcMP = Convert.ToBoolean(dr["CalcMiscPart"]);
            tireEstSet.CalcHazWaste = Convert.ToBoolean(dr["CalcHazWaste"]);
            tireEstSet.KeepTires = Convert.ToBoolean(dr["KeepTires"]);
            tireEstSet.SecSort = Convert.ToInt32(dr["SecSort"]);
            tireEstSet.DefFocus = Convert.ToInt32(dr["DefFocus"]);
            tireEstSet.CalcTireAttributes = Convert.ToBoolean(dr["CalcTireAttributes"]);
            tireEstSet.Updated = dr["Updated"].ToString();
        }

        //*********MONTHLY GOALS DB**********
        public dll.cGoals.MonthlyGoals[] GetMonthlyGoalsArray(int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Same two-pass read as above, producing one goals entry per row of tbl_Goals, or null
            // if none.
            dll.cGoals.MonthlyGoals[] return_value = null;

            bool SubCnn = false;
            string Query = "";
            // CompanyID zero returns goals for all companies; otherwise only rows for that company
            // ID.
            if(CompanyID != 0)
                Query = "SELECT * FROM tbl_Goals WHERE CompanyID = " + CompanyID;
            else
                Query = "SELECT * FROM tbl_Goals";

            try
            {
                //open new connection if one isn't open already
                sdr_sql.OpenCnn(cnn, ref SubCnn, Web);

                OleDbCommand cmd = new OleDbCommand(Query, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int Count = sdr_sql.GetDataReaderCount(dr);

                if(Count != 0)
                {
                    return_value = new dll.cGoals.MonthlyGoals[Count];

                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while(dr.Read())
                    {
                        //Fill with Monthly Goals Data Set
                        GetMonthlyGoalsDataSet(ref return_value[Count], dr);

                        Count++;
                    }
                    dr.Close();
                }
                sdr_sql.CloseRead(cmd, dr);
            }
            catch(Exception ex)
            {
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, Query, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref SubCnn, Web);
            }

            return return_value;
        }

        private void GetMonthlyGoalsDataSet(ref dll.cGoals.MonthlyGoals goals, OleDbDataReader dr)
        {
            // Unlike the other row mappers, this one also reads a row ID, and CompanyID is written
            // into the nested co member rather than a top-level field.
            goals.ID = Convert.ToInt32(dr["ID"]);
            goals.co.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            goals.MonthID = Convert.ToInt32(dr["MonthID"]);
            // Yr is converted to a byte, so the stored value must fit 0 to 255. A value of 300
            // would throw OverflowException and abort the whole goals read.
            goals.Year = Convert.ToByte(dr["Yr"]);
            goals.Sales = Convert.ToDecimal(dr["Sales"]);
            goals.CarCount = Convert.ToInt32(dr["CarCount"]);
            goals.AvgTicket = Convert.ToDecimal(dr["AvgTicket"]);
            // Money amounts stay decimal, while counts of hours and the percentage-style values
            // are narrowed to float.
            goals.HoursCount = (float)Convert.ToDecimal(dr["HoursCount"]);
            goals.HrsPerRO = (float)Convert.ToDecimal(dr["HrsPerRO"]);
            goals.EstOverhead = Convert.ToDecimal(dr["EstOverhead"]);
            goals.SpiffsCount = Convert.ToInt32(dr["SpiffsCount"]);
            goals.ELR = Convert.ToDecimal(dr["ELR"]);
            goals.ATR = Convert.ToDecimal(dr["ATR"]);
            goals.LP = (float)Convert.ToDecimal(dr["LP"]);
            goals.NetGP = (float)Convert.ToDecimal(dr["NetGP"]);
            goals.GPParts = (float)Convert.ToDecimal(dr["GPParts"]);
            goals.GPLabor = (float)Convert.ToDecimal(dr["GPLabor"]);
            goals.GPSublet = (float)Convert.ToDecimal(dr["GPSublet"]);
            goals.GPFluids = (float)Convert.ToDecimal(dr["GPFluids"]);
            goals.GPMiscParts = (float)Convert.ToDecimal(dr["GPMiscParts"]);
            goals.GPTires = (float)Convert.ToDecimal(dr["GPTires"]);
            goals.HazWastePercent = (float)Convert.ToDecimal(dr["HazWastePercent"]);
            goals.MiscPartsPercent = (float)Convert.ToDecimal(dr["MiscPartsPercent"]);
            goals.DiscountPercent = (float)Convert.ToDecimal(dr["DiscountPercent"]);
            goals.Updated = dr["Updated"].ToString();
        }

        //***********LABOR MATRIX**********
        public dll.cLaborMatrix.LaborMatrixDB[] GetLaborMatrixArray(int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Same count-then-fill pattern as the other array readers, with an optional CompanyID
            // filter that reads every company when zero.
            dll.cLaborMatrix.LaborMatrixDB[] return_value = null;

            bool SubCnn = false;
            string Query = "";
            if(CompanyID != 0)
                Query = "SELECT * FROM tbl_LaborMatrix WHERE CompanyID = " + CompanyID;
            else
                Query = "SELECT * FROM tbl_LaborMatrix";

            try
            {
                //open new connection if one isn't open already
                sdr_sql.OpenCnn(cnn, ref SubCnn, Web);

                OleDbCommand cmd = new OleDbCommand(Query, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The array is sized from this count and filled by the second execution below.
                int Count = sdr_sql.GetDataReaderCount(dr);
                if(Count != 0)
                {
                    return_value = new dll.cLaborMatrix.LaborMatrixDB[Count];

                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while(dr.Read())
                    {
                        //Fill With Matrix Data
                        GetLaborMatrixDataSet(ref return_value[Count], dr);

                        Count++;
                    }
                    dr.Close();
                }
                sdr_sql.CloseRead(cmd, dr);
            }
            catch(Exception ex)
            {
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, Query, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref SubCnn, Web);
            }

            return return_value;
        }

        /// <summary>
        /// Declared internal, so other classes in the assembly can map a single matrix row from
        /// their own reader.
        /// </summary>
        internal void GetLaborMatrixDataSet(ref dll.cLaborMatrix.LaborMatrixDB matrix, OleDbDataReader dr)
        {
            matrix.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            matrix.PriceLevelID = Convert.ToInt32(dr["PriceLevelID"]);
            // Hours is converted to an integer; a fractional stored value rounds to even, so 4.5
            // becomes 4.
            matrix.Hours = Convert.ToInt32(dr["Hours"]);
            // Hrs0 through Hrs9 are ten separate columns mapped one to one onto the hrs0 through
            // hrs9 members.
            matrix.hrs0 = (float)Convert.ToDecimal(dr["Hrs0"]);
            matrix.hrs1 = (float)Convert.ToDecimal(dr["Hrs1"]);
            matrix.hrs2 = (float)Convert.ToDecimal(dr["Hrs2"]);
            matrix.hrs3 = (float)Convert.ToDecimal(dr["Hrs3"]);
            matrix.hrs4 = (float)Convert.ToDecimal(dr["Hrs4"]);
            matrix.hrs5 = (float)Convert.ToDecimal(dr["Hrs5"]);
            matrix.hrs6 = (float)Convert.ToDecimal(dr["Hrs6"]);
            matrix.hrs7 = (float)Convert.ToDecimal(dr["Hrs7"]);
            matrix.hrs8 = (float)Convert.ToDecimal(dr["Hrs8"]);
            matrix.hrs9 = (float)Convert.ToDecimal(dr["Hrs9"]);
            matrix.Updated = dr["Updated"].ToString();
        }

//*********************AUTOSEARCH DATASETS**********************
        //*************EMPLOYEES**************
        public dll.cEmp.Employee[] GetEmpArray(OleDbConnection cnn, bool Web, ref string err)
        {
            // Reads every employee, since this reader takes no company argument and builds no
            // WHERE clause.
            dll.cEmp.Employee[] return_value = null;

            bool SubCnn = false;
            // No ORDER BY is used, so array order is whatever order the provider returns.
            string Query = "SELECT * FROM tbl_Emp";

            try
            {
                //open new connection if one isn't open already
                sdr_sql.OpenCnn(cnn, ref SubCnn, Web);

                OleDbCommand cmd = new OleDbCommand(Query, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int Count = sdr_sql.GetDataReaderCount(dr);

                if(Count != 0)
                {
                    return_value = new dll.cEmp.Employee[Count];

                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while(dr.Read())
                    {
                        //Fill With Emp Data
                        GetEmpDataSet(ref return_value[Count], dr);

                        Count++;
                    }
                    dr.Close();
                }
                sdr_sql.CloseRead(cmd, dr);
            }
            catch(Exception ex)
            {
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, Query, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref SubCnn, Web);
            }

            return return_value;
        }

        private void GetEmpDataSet(ref dll.cEmp.Employee emp, OleDbDataReader dr)
        {
            // Several members take differently named columns: First and Last come from FirstName
            // and LastName, and Password from Pass.
            emp.EmpID = Convert.ToInt32(dr["EmpID"]);
            emp.District = dr["District"].ToString();
            emp.First = dr["FirstName"].ToString();
            emp.Last = dr["LastName"].ToString();
            emp.Add1 = dr["Add1"].ToString();
            emp.Add2 = dr["Add2"].ToString();
            emp.City = dr["City"].ToString();
            emp.State = dr["State"].ToString();
            emp.Zip = dr["Zip"].ToString();
            emp.Country = dr["Country"].ToString();
            emp.Home = dr["Home"].ToString();
            emp.Cell = dr["Cell"].ToString();
            emp.Alt = dr["Alt"].ToString();
            emp.Email = dr["Email"].ToString();
            emp.EmpCode = dr["EmpCode"].ToString();
            emp.Password = dr["Pass"].ToString();
            emp.AccessLevelID = Convert.ToInt32(dr["AccessLevelID"]);
            emp.Rate = Convert.ToDecimal(dr["Rate"]);
            emp.HrRate = Convert.ToDecimal(dr["HrRate"]);
            emp.RateTypeID = Convert.ToInt32(dr["RateTypeID"]);
            emp.CommParts = Convert.ToBoolean(dr["CommParts"]);
            emp.CommLabor = Convert.ToBoolean(dr["CommLabor"]);
            emp.CommFluids = Convert.ToBoolean(dr["CommFluids"]);
            emp.CommSublet = Convert.ToBoolean(dr["CommSublet"]);
            emp.CommTires = Convert.ToBoolean(dr["CommTires"]);
            emp.CommIncDisc = Convert.ToBoolean(dr["CommIncDisc"]);
            emp.CommInv = (float)Convert.ToDecimal(dr["CommInv"]);
            // Hire, release and guarantee-expiry dates are kept as strings from ToString, so their
            // format follows the column type and the current culture.
            emp.HireDate = dr["HireDate"].ToString();
            emp.ReleaseDate = dr["ReleaseDate"].ToString();
            emp.Tech = Convert.ToBoolean(dr["Tech"]);
            emp.ServWri = Convert.ToBoolean(dr["ServWri"]);
            emp.Active = Convert.ToBoolean(dr["Active"]);
            emp.Notes = dr["Notes"].ToString();
            emp.Stores = dr["Stores"].ToString();
            emp.PayrollCode = dr["PayrollCode"].ToString();
            // Guarantee is an integer, while the rate members stay decimal and CommInv is narrowed
            // to float.
            emp.Guarantee = Convert.ToInt32(dr["Guarantee"]);
            emp.GuaranteeExp = dr["GuaranteeExp"].ToString();
            emp.Updated = dr["Updated"].ToString();
        }

        //***********EPICOR DB************
        public dll.cRWEpicor.Epicor[] GetEpicorArray(OleDbConnection cnn, bool Web, ref string err)
        {
            // Reads all rows of tbl_Epicor with the same two-pass approach and no company filter.
            dll.cRWEpicor.Epicor[] return_value = null;

            bool SubCnn = false;
            string Query = "SELECT * FROM tbl_Epicor";

            try
            {
                //open new connection if one isn't open already
                sdr_sql.OpenCnn(cnn, ref SubCnn, Web);

                OleDbCommand cmd = new OleDbCommand(Query, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int Count = sdr_sql.GetDataReaderCount(dr);

                if(Count != 0)
                {
                    return_value = new dll.cRWEpicor.Epicor[Count];

                    // Count doubles as the write index. The mapper is also given Count + 1, so the
                    // first row gets ItemID 1, the second gets 2, and so on.
                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while(dr.Read())
                    {
                        //Fill With Epicor Data
                        GetEpicorDataSet(ref return_value[Count], dr, Count + 1);

                        Count++;
                    }
                    dr.Close();
                }
                sdr_sql.CloseRead(cmd, dr);
            }
            catch(Exception ex)
            {
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, Query, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref SubCnn, Web);
            }

            return return_value;
        }

        private void GetEpicorDataSet(ref dll.cRWEpicor.Epicor epicor, OleDbDataReader dr, int i)
        {
            // ItemID is a position, not a column value. Because the query has no ORDER BY, the
            // same row can get a different ItemID if the provider returns rows in another order.
            epicor.ItemID = i;
            epicor.Cat = dr["Cat"].ToString();
            epicor.Title = dr["Title"].ToString();
            epicor.Code = dr["Code"].ToString();
            epicor.Show = Convert.ToBoolean(dr["Show"]);
        }

        //***********HOLIDAY DB************
        public dll.cHoliday.Holidays[] GetHolidayArray(OleDbConnection cnn, bool Web, ref string err)
        {
            // Same count, re-execute and fill pattern for holidays, returning null when the table
            // is empty or an error is trapped.
            dll.cHoliday.Holidays[] return_value = null;

            bool SubCnn = false;
            string Query = "SELECT * FROM tbl_Holiday";

            try
            {
                //open new connection if one isn't open already
                sdr_sql.OpenCnn(cnn, ref SubCnn, Web);

                OleDbCommand cmd = new OleDbCommand(Query, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int Count = sdr_sql.GetDataReaderCount(dr);

                if(Count != 0)
                {
                    // Each holiday row is mapped by GetHolidayDataSet into its slot, in the order
                    // the second execution returns them.
                    return_value = new dll.cHoliday.Holidays[Count];

                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while(dr.Read())
                    {
                        //Fill With Holiday Data
                        GetHolidayDataSet(ref return_value[Count], dr);

                        Count++;
                    }
                    dr.Close();
                }
                sdr_sql.CloseRead(cmd, dr);
            }
            catch(Exception ex)
            {
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, Query, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref SubCnn, Web);
            }

            return return_value;
        }
    }
}
