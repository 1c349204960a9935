/*
 * Reads company settings and pricing tables from an OLE DB connection into the program's option,
 * part or tire matrix, pricing and print-setting records. The three options readers and the matrix
 * and pricing row readers copy the current row of an already positioned OleDbDataReader into a
 * record passed by ref. GetPartMatrixArray, GetPricingArray and GetPrintingArray build the query,
 * open the connection, count the rows, then run the query a second time to fill an array of that
 * size. Each closes the connection in a finally block and returns null when there are no rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using rw.dll;
using static rw.dll.cOptions;
using static rw.dll.cPartMatrix;
using static rw.dll.cPricing;
using static rw.dll.cPrinting;

namespace rw5
{
    using static pub;
    public partial class cImportRW45Data
    {
        //Common Options
        private void GetOptionsDataSet(ref Options opt, OleDbDataReader dr)
        {
            // Copies the reader's current row, so the caller must already have called Read. Every
            // field except Updated goes through Convert, and Convert throws InvalidCastException
            // on DBNull, so a null in any of these columns stops the copy partway. CompanyID and
            // Updated are also written by the RO and SI readers, so when all three fill the same
            // opt, the one called last decides those two values.
            opt.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            opt.ShowReminderListOnOpen = Convert.ToBoolean(dr["ShowReminderListOnOpen"]);
            opt.PromptToBackup = Convert.ToBoolean(dr["PromptToBackup"]);
            opt.PromptDailyReports = Convert.ToBoolean(dr["PromptDailyReports"]);
            opt.CheckCreditLimitCust = Convert.ToBoolean(dr["CheckCreditLimitCust"]);
            opt.CheckCreditLimitFleet = Convert.ToBoolean(dr["CheckCreditLimitFleet"]);
            opt.FirstLast = Convert.ToBoolean(dr["FirstLast"]);
            opt.ShowEmpDollar = Convert.ToBoolean(dr["ShowEmpDollar"]);
            opt.PrintCashierReceipt = Convert.ToBoolean(dr["PrintCashierReceipt"]);
            opt.PromptMarket = Convert.ToBoolean(dr["PromptMarket"]);
            opt.Plus2Numbers = Convert.ToBoolean(dr["Plus2Numbers"]);
            opt.Plus2Currency = Convert.ToBoolean(dr["Plus2Currency"]);
            opt.ClosedSat = Convert.ToBoolean(dr["ClosedSat"]);
            opt.ClosedSun = Convert.ToBoolean(dr["ClosedSun"]);
            opt.ShowToolTips = Convert.ToBoolean(dr["ShowToolTips"]);
            opt.ShowGridToolTips = Convert.ToBoolean(dr["ShowGridToolTips"]);
            opt.ShowHrsOnCal = Convert.ToBoolean(dr["ShowHrsOnCal"]);
            opt.ReqEmpCashier = Convert.ToBoolean(dr["ReqEmpCashier"]);
            opt.ReqEmpCashTrans = Convert.ToBoolean(dr["ReqEmpCashTrans"]);
            // The column name differs from the field name (EnableBalEdit feeds EnableBalanceEdit),
            // so renaming either side needs both kept in step.
            opt.EnableBalanceEdit = Convert.ToBoolean(dr["EnableBalEdit"]);
            opt.ReqCCInfo = Convert.ToBoolean(dr["ReqCCInfo"]);
            opt.ReqCheckInfo = Convert.ToBoolean(dr["ReqCheckInfo"]);
            opt.ReqOtherInfo = Convert.ToBoolean(dr["ReqOtherInfo"]);
            opt.AllRegions = Convert.ToBoolean(dr["AllRegions"]);
            opt.EmailHTML = Convert.ToBoolean(dr["EmailHTML"]);
            opt.EmailPDF = Convert.ToBoolean(dr["EmailPDF"]);
            opt.AutoCloseRO = Convert.ToBoolean(dr["AutoCloseRO"]);
            opt.AutoCloseLib = Convert.ToBoolean(dr["AutoCloseLib"]);
            opt.AutoCloseCust = Convert.ToBoolean(dr["AutoCloseCust"]);
            opt.AutoCloseSupp = Convert.ToBoolean(dr["AutoCloseSupp"]);
            opt.AutoCloseSet = Convert.ToBoolean(dr["AutoCloseSet"]);
            opt.AutoCloseCo = Convert.ToBoolean(dr["AutoCloseCo"]);
            opt.PromptEmail = Convert.ToBoolean(dr["PromptEmail"]);
            opt.TabToZip = Convert.ToBoolean(dr["TabToZip"]);
            opt.EmailClient = Convert.ToBoolean(dr["EmailClient"]);
            opt.PrintROReceipt = Convert.ToBoolean(dr["PrintROReceipt"]);
            opt.UseBarcodes = Convert.ToBoolean(dr["UseBarcodes"]);
            // InvAudit is also set by GetOptionsRODataSet from that table's own column, so the
            // value left in opt depends on which reader runs later.
            opt.InvAudit = Convert.ToBoolean(dr["InvAudit"]);
            opt.FilterSelect = Convert.ToBoolean(dr["FilterSelect"]);
            opt.AAIAVeh = Convert.ToBoolean(dr["AAIAVeh"]);
            opt.ShowVehEntry = Convert.ToBoolean(dr["ShowVehEntry"]);
            opt.PromptImaging = Convert.ToBoolean(dr["PromptImaging"]);
            opt.PromptCloseDay = Convert.ToBoolean(dr["PromptCloseDay"]);
            opt.DefaultAllLoc = Convert.ToBoolean(dr["DefaultAllLoc"]);

            // ToString turns DBNull into an empty string instead of throwing, so Updated is the
            // one field here that tolerates a null column.
            opt.Updated = dr["Updated"].ToString();
        }

        //RO Options
        private void GetOptionsRODataSet(ref Options opt, OleDbDataReader dr)
        {
            // Fills the repair-order part of the same Options record from the current row, with
            // the same DBNull rule as the common reader. It overwrites CompanyID, InvAudit and
            // Updated, which the other readers also set.
            opt.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            opt.CalcTaxOnEst = Convert.ToBoolean(dr["CalcTaxOnEst"]);
            opt.PrintTimeDateOnEst = Convert.ToBoolean(dr["PrintTimeDateOnEst"]);
            opt.PrintRecOnEst = Convert.ToBoolean(dr["PrintRecOnEst"]);
            opt.PromptShowEstPricing = Convert.ToBoolean(dr["PromptShowEstPricing"]);
            opt.PrintSubletSuppOnRO = Convert.ToBoolean(dr["PrintSubletSuppOnRO"]);
            opt.PrintOrigEstOnRO = Convert.ToBoolean(dr["PrintOrigEstOnRO"]);
            opt.PrintIncOfOrigEst = Convert.ToBoolean(dr["PrintIncOfOrigEst"]);
            opt.AlertIncOfOrigEst = Convert.ToBoolean(dr["AlertIncOfOrigEst"]);
            opt.PrintHrsBilledCust = Convert.ToBoolean(dr["PrintHrsBilledCust"]);
            opt.PrintHrsBilledFleet = Convert.ToBoolean(dr["PrintHrsBilledFleet"]);
            opt.PrintDateMileageInOut = Convert.ToBoolean(dr["PrintDateMileageInOut"]);
            opt.MenuPricing = Convert.ToBoolean(dr["MenuPricing"]);
            opt.DefaultRevisions = Convert.ToBoolean(dr["DefaultRevisions"]);
            opt.ShowDefTech = Convert.ToBoolean(dr["ShowDefTech"]);
            opt.ShowServWri = Convert.ToBoolean(dr["ShowServWri"]);
            opt.ShowConeNo = Convert.ToBoolean(dr["ShowConeNo"]);
            opt.ShowROOnOpen = Convert.ToBoolean(dr["ShowROOnOpen"]);
            // This overwrites any InvAudit value an earlier call to GetOptionsDataSet stored in
            // the same opt.
            opt.InvAudit = Convert.ToBoolean(dr["InvAudit"]);
            opt.AutoPrintTech = Convert.ToBoolean(dr["AutoPrintTech"]);
            opt.AutoPrintInspect = Convert.ToBoolean(dr["AutoPrintInspect"]);
            opt.CalcOverhead = Convert.ToBoolean(dr["CalcOverhead"]);
            opt.PrintSig = Convert.ToBoolean(dr["PrintSig"]);
            opt.DefaultBalanceToCashier = Convert.ToBoolean(dr["DefaultBalanceToCashier"]);
            opt.PrintBalDue = Convert.ToBoolean(dr["PrintBalDue"]);
            opt.RequireServWri = Convert.ToBoolean(dr["RequireServWri"]);
            opt.ReqSubletComp = Convert.ToBoolean(dr["ReqSubletComp"]);
            opt.ReqLaborComp = Convert.ToBoolean(dr["ReqLaborComp"]);
            // These three columns use singular names (ReqPartComp, ReqFluidComp, ReqTireComp)
            // while the fields are plural; keep the mapping when either side changes.
            opt.ReqPartsComp = Convert.ToBoolean(dr["ReqPartComp"]);
            opt.ReqFluidsComp = Convert.ToBoolean(dr["ReqFluidComp"]);
            opt.ReqTiresComp = Convert.ToBoolean(dr["ReqTireComp"]);
            opt.CollectAfterFinish = Convert.ToBoolean(dr["CollectAfterFinish"]);
            opt.ListPriceOnCT = Convert.ToBoolean(dr["ListPriceOnCT"]);
            opt.ReqSubletSupp = Convert.ToBoolean(dr["ReqSubletSupp"]);
            opt.RequireTechLabor = Convert.ToBoolean(dr["RequireTechLabor"]);
            opt.RequireTechParts = Convert.ToBoolean(dr["RequireTechParts"]);
            opt.RequireTechFluids = Convert.ToBoolean(dr["RequireTechFluids"]);
            opt.RequireTechTires = Convert.ToBoolean(dr["RequireTechTires"]);
            opt.TireCheck = Convert.ToBoolean(dr["TireCheck"]);
            opt.AllowInvEdit = Convert.ToBoolean(dr["AllowInvEdit"]);
            opt.HideTech = Convert.ToBoolean(dr["HideTech"]);
            opt.ShowGPDollars = Convert.ToBoolean(dr["ShowGPDollars"]);
            opt.CalcMPCost = Convert.ToBoolean(dr["CalcMPCost"]);
            opt.CalcHazWasteCost = Convert.ToBoolean(dr["CalcHazWasteCost"]);
            opt.SaveSupplier = Convert.ToBoolean(dr["SaveSupplier"]);
            opt.PrintBeforeCashier = Convert.ToBoolean(dr["PrintBeforeCashier"]);
            opt.OrderToSavedEst = Convert.ToBoolean(dr["OrderToSavedEst"]);
            opt.OrderToRevision = Convert.ToBoolean(dr["OrderToRevision"]);
            opt.InspectToInvoicePrinter = Convert.ToBoolean(dr["InspectToInvoicePrinter"]);
            opt.PrintROMixed = Convert.ToBoolean(dr["PrintROMixed"]);
            opt.HidePartNo = Convert.ToBoolean(dr["HidePartNo"]);
            opt.HideArtNo = Convert.ToBoolean(dr["HideArtNo"]);
            opt.TrackLaborRemaining = Convert.ToBoolean(dr["TrackLaborRemaining"]);
            opt.PrintInvoiceNo = Convert.ToBoolean(dr["PrintInvoiceNo"]);
            opt.PrintDiscWar = Convert.ToBoolean(dr["PrintDiscWar"]);
            
            // As in the other readers, a null Updated column becomes an empty string rather than
            // an error.
            opt.Updated = dr["Updated"].ToString();
        }

        //SI Options
        private void GetOptionsSIDataSet(ref Options opt, OleDbDataReader dr)
        {
            // Fills the stock and ordering part of Options from the current row. A DBNull in any
            // converted column throws, and CompanyID and Updated replace whatever the other two
            // readers stored.
            opt.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            opt.RequireSupplier = Convert.ToBoolean(dr["RequireSupplier"]);
            opt.RequireInvoice = Convert.ToBoolean(dr["RequireInvoice"]);
            opt.IndividualPO = Convert.ToBoolean(dr["IndividualPO"]);
            opt.RecInvoice = Convert.ToBoolean(dr["RecInvoice"]);
            opt.PrintCoreReturn = Convert.ToBoolean(dr["PrintCoreReturn"]);
            opt.PrintReturn = Convert.ToBoolean(dr["PrintReturn"]);
            opt.ReqEmpInvoice = Convert.ToBoolean(dr["ReqEmpInvoice"]);
            opt.ReqEmpCredit = Convert.ToBoolean(dr["ReqEmpCredit"]);
            opt.ReqEmpSuppPay = Convert.ToBoolean(dr["ReqEmpSuppPay"]);
            opt.PartOrderNormSort = Convert.ToBoolean(dr["PartOrderNormSort"]);
            opt.FluidOrderNormSort = Convert.ToBoolean(dr["FluidOrderNormSort"]);
            opt.TireOrderNormSort = Convert.ToBoolean(dr["TireOrderNormSort"]);
            opt.ShowNotEnoughParts = Convert.ToBoolean(dr["ShowNotEnoughParts"]);
            opt.ShowNotEnoughFluids = Convert.ToBoolean(dr["ShowNotEnoughFluids"]);
            opt.ShowNotEnoughTires = Convert.ToBoolean(dr["ShowNotEnoughTires"]);
            opt.NoNewOnZero = Convert.ToBoolean(dr["NoNewOnZero"]);
            opt.UseWeightedInvCost = Convert.ToBoolean(dr["UseWeightedInvCost"]);
            opt.IncludePartCore = Convert.ToBoolean(dr["IncludePartCore"]);
            opt.PromptPartCore = Convert.ToBoolean(dr["PromptPartCore"]);
            opt.MarkAsOrdered = Convert.ToBoolean(dr["MarkAsOrdered"]);
            opt.CalcEstOther = Convert.ToBoolean(dr["CalcEstOther"]);
            opt.OnTheFlyPricing = Convert.ToBoolean(dr["OnTheFlyPricing"]);
            opt.HideMiscPart = Convert.ToBoolean(dr["HideMiscPart"]);
            opt.DefaultUpdateInvPart = Convert.ToBoolean(dr["DefaultUpdateInvPart"]);
            opt.DefaultAddInvPart = Convert.ToBoolean(dr["DefaultAddInvPart"]);
            opt.DefaultUpdateInvFluid = Convert.ToBoolean(dr["DefaultUpdateInvFluid"]);
            opt.DefaultAddInvFluid = Convert.ToBoolean(dr["DefaultAddInvFluid"]);
            opt.DefaultUpdateInvTire = Convert.ToBoolean(dr["DefaultUpdateInvTire"]);
            opt.DefaultAddInvTire = Convert.ToBoolean(dr["DefaultAddInvTire"]);
            opt.DefaultAddLibSublet = Convert.ToBoolean(dr["DefaultAddLibSublet"]);
            opt.DefaultUpdateLibLabor = Convert.ToBoolean(dr["DefaultUpdateLibLabor"]);
            opt.DefaultAddLibLabor = Convert.ToBoolean(dr["DefaultAddLibLabor"]);
            opt.MakeReturnsPending = Convert.ToBoolean(dr["MakeReturnsPending"]);
            opt.OverrideKeepMarkup = Convert.ToBoolean(dr["OverrideKeepMarkup"]);
            opt.EOrderMU = Convert.ToBoolean(dr["EOrderMU"]);
            opt.SkipPKPrompt = Convert.ToBoolean(dr["SkipPKPrompt"]);
            opt.SkipRetInv = Convert.ToBoolean(dr["SkipRetInv"]);
            opt.SkipOrderDialog = Convert.ToBoolean(dr["SkipOrderDialog"]);
            opt.SkipOrderDialogEOrder = Convert.ToBoolean(dr["SkipOrderDialogEOrder"]);
            opt.EOrderCompare = Convert.ToBoolean(dr["EOrderCompare"]);
            opt.AllowEOrderDelete = Convert.ToBoolean(dr["AllowEOrderDelete"]);
            opt.KeepMUOnEdit = Convert.ToBoolean(dr["KeepMUOnEdit"]);
            opt.KeepMUOnEditInv = Convert.ToBoolean(dr["KeepMUOnEditInv"]);
            opt.KeepInvRetail = Convert.ToBoolean(dr["KeepInvRetail"]);

            // Last write to Updated for this reader; its text comes from the same row as the flags
            // above.
            opt.Updated = dr["Updated"].ToString();
        }

        public PartMatrix[] GetPartMatrixArray(int CompanyID, bool Tire, OleDbConnection cnn, bool Web, ref string err)
        {
            // Stays null when the query returns no rows or fails before allocation, so callers
            // must check for null before indexing.
            PartMatrix[] a = null;
            // The same variable goes by ref to OpenCnn and then to CloseCnn in the finally block,
            // so whatever OpenCnn records in it decides how CloseCnn treats the connection.
            bool ConnectionAlreadyOpened = false;
            string sqlstr = null;
            // Tire picks tbl_TireMatrix over tbl_PartMatrix, and a CompanyID of 0 drops the
            // filter. For example, Tire false with CompanyID 5 gives "SELECT * FROM tbl_PartMatrix
            // WHERE CompanyID = 5", while 0 reads every company's rows.
            if (Tire)
            {
                if (CompanyID != 0)
                    sqlstr = "SELECT * FROM tbl_TireMatrix WHERE CompanyID = " + CompanyID;
                else
                    sqlstr = "SELECT * FROM tbl_TireMatrix";
            }
            else
            {
                if (CompanyID != 0)
                    sqlstr = "SELECT * FROM tbl_PartMatrix WHERE CompanyID = " + CompanyID;
                else
                    sqlstr = "SELECT * FROM tbl_PartMatrix";
            }
            try
            {
                // Opening happens inside try, so a failure here is caught below, and the finally
                // still runs CloseCnn with the flag as OpenCnn left it.
                sdr_sql.OpenCnn(cnn, ref ConnectionAlreadyOpened, Web);
                OleDbCommand c = new OleDbCommand(sqlstr, cnn);
                // Uses the shared timeout, so a slow table fails with the same limit as the other
                // readers.
                c.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = c.ExecuteReader();

                // The first reader is used only to size the array; its rows are not copied.
                int i = sdr_sql.GetDataReaderCount(dr);
                if (i > 0)
                {
                    // The array length is the counted rows. Zero rows skips this block and leaves
                    // the method returning null.
                    a = new PartMatrix[i];
                    i = 0;
                    // OleDbDataReader is forward-only and cannot rewind, so the command runs again
                    // to get a reader that starts at the first row for the fill loop.
                    dr = c.ExecuteReader();
                    while (dr.Read())
                    {
                        // GetPartMatrixDataSet writes item[0] through item[9] directly, so the
                        // ten-slot array must exist before the row is copied. Ten here must match
                        // the ten bands it reads.
                        a[i].item = new PartMatrixLineItem[10];
                        // Passing a[i] by ref lets the row reader write into the array element
                        // itself rather than into a copy.
                        GetPartMatrixDataSet(ref a[i], dr);
                        i++;
                    }
                    dr.Close();
                }
                // Runs after the fill, and also when no rows were found, so the command and its
                // reader are handed to CloseRead on both paths.
                sdr_sql.CloseRead(c, dr);
            }
            catch (Exception ex)
            {
                // A failure after allocation is not undone, so the caller can receive an array
                // whose later elements were never filled. Check err as well as the return value.
                sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sqlstr, Web, ref err);
            }
            finally
            {
                // Runs on success and on error, so the connection handling always reaches CloseCnn
                // with the flag from OpenCnn.
                sdr_sql.CloseCnn(cnn, ref ConnectionAlreadyOpened, Web);
            }
            return a;
        }

        private void GetPartMatrixDataSet(ref PartMatrix matrix, OleDbDataReader dr)
        {
            // Reads ten price bands from one wide row. Band n's columns end in n: for example,
            // band 3's Level2 comes from Level23 and its bounds from Min3 and Max3. min and max
            // stay decimal, while the five rates are converted to decimal and then cast to float.
            // A DBNull in any of these columns throws.
            matrix.CompanyID = Convert.ToInt32(dr["CompanyID"]);

            matrix.item[0].min = Convert.ToDecimal(dr["Min0"]);
            matrix.item[0].max = Convert.ToDecimal(dr["Max0"]);
            // The cast to float keeps about seven significant digits, so a stored 1.23456789 comes
            // back as roughly 1.2345679.
            matrix.item[0].Level1 = (float)Convert.ToDecimal(dr["Level10"]);
            matrix.item[0].Level2 = (float)Convert.ToDecimal(dr["Level20"]);
            matrix.item[0].Level3 = (float)Convert.ToDecimal(dr["Level30"]);
            matrix.item[0].Retail = (float)Convert.ToDecimal(dr["Retail0"]);
            matrix.item[0].List = (float)Convert.ToDecimal(dr["List0"]);

            matrix.item[1].min = Convert.ToDecimal(dr["Min1"]);
            matrix.item[1].max = Convert.ToDecimal(dr["Max1"]);
            matrix.item[1].Level1 = (float)Convert.ToDecimal(dr["Level11"]);
            matrix.item[1].Level2 = (float)Convert.ToDecimal(dr["Level21"]);
            matrix.item[1].Level3 = (float)Convert.ToDecimal(dr["Level31"]);
            matrix.item[1].Retail = (float)Convert.ToDecimal(dr["Retail1"]);
            matrix.item[1].List = (float)Convert.ToDecimal(dr["List1"]);

            matrix.item[2].min = Convert.ToDecimal(dr["Min2"]);
            matrix.item[2].max = Convert.ToDecimal(dr["Max2"]);
            matrix.item[2].Level1 = (float)Convert.ToDecimal(dr["Level12"]);
            matrix.item[2].Level2 = (float)Convert.ToDecimal(dr["Level22"]);
            matrix.item[2].Level3 = (float)Convert.ToDecimal(dr["Level32"]);
            matrix.item[2].Retail = (float)Convert.ToDecimal(dr["Retail2"]);
            matrix.item[2].List = (float)Convert.ToDecimal(dr["List2"]);

            matrix.item[3].min = Convert.ToDecimal(dr["Min3"]);
            matrix.item[3].max = Convert.ToDecimal(dr["Max3"]);
            matrix.item[3].Level1 = (float)Convert.ToDecimal(dr["Level13"]);
            matrix.item[3].Level2 = (float)Convert.ToDecimal(dr["Level23"]);
            matrix.item[3].Level3 = (float)Convert.ToDecimal(dr["Level33"]);
            matrix.item[3].Retail = (float)Convert.ToDecimal(dr["Retail3"]);
            matrix.item[3].List = (float)Convert.ToDecimal(dr["List3"]);

            matrix.item[4].min = Convert.ToDecimal(dr["Min4"]);
            matrix.item[4].max = Convert.ToDecimal(dr["Max4"]);
            matrix.item[4].Level1 = (float)Convert.ToDecimal(dr["Level14"]);
            matrix.item[4].Level2 = (float)Convert.ToDecimal(dr["Level24"]);
            matrix.item[4].Level3 = (float)Convert.ToDecimal(dr["Level34"]);
            matrix.item[4].Retail = (float)Convert.ToDecimal(dr["Retail4"]);
            matrix.item[4].List = (float)Convert.ToDecimal(dr["List4"]);

            matrix.item[5].min = Convert.ToDecimal(dr["Min5"]);
            matrix.item[5].max = Convert.ToDecimal(dr["Max5"]);
            matrix.item[5].Level1 = (float)Convert.ToDecimal(dr["Level15"]);
            matrix.item[5].Level2 = (float)Convert.ToDecimal(dr["Level25"]);
            matrix.item[5].Level3 = (float)Convert.ToDecimal(dr["Level35"]);
            matrix.item[5].Retail = (float)Convert.ToDecimal(dr["Retail5"]);
            matrix.item[5].List = (float)Convert.ToDecimal(dr["List5"]);

            matrix.item[6].min = Convert.ToDecimal(dr["Min6"]);
            matrix.item[6].max = Convert.ToDecimal(dr["Max6"]);
            matrix.item[6].Level1 = (float)Convert.ToDecimal(dr["Level16"]);
            matrix.item[6].Level2 = (float)Convert.ToDecimal(dr["Level26"]);
            matrix.item[6].Level3 = (float)Convert.ToDecimal(dr["Level36"]);
            matrix.item[6].Retail = (float)Convert.ToDecimal(dr["Retail6"]);
            matrix.item[6].List = (float)Convert.ToDecimal(dr["List6"]);

            matrix.item[7].min = Convert.ToDecimal(dr["Min7"]);
            matrix.item[7].max = Convert.ToDecimal(dr["Max7"]);
            matrix.item[7].Level1 = (float)Convert.ToDecimal(dr["Level17"]);
            matrix.item[7].Level2 = (float)Convert.ToDecimal(dr["Level27"]);
            matrix.item[7].Level3 = (float)Convert.ToDecimal(dr["Level37"]);
            matrix.item[7].Retail = (float)Convert.ToDecimal(dr["Retail7"]);
            matrix.item[7].List = (float)Convert.ToDecimal(dr["List7"]);

            matrix.item[8].min = Convert.ToDecimal(dr["Min8"]);
            matrix.item[8].max = Convert.ToDecimal(dr["Max8"]);
            matrix.item[8].Level1 = (float)Convert.ToDecimal(dr["Level18"]);
            matrix.item[8].Level2 = (float)Convert.ToDecimal(dr["Level28"]);
            matrix.item[8].Level3 = (float)Convert.ToDecimal(dr["Level38"]);
            matrix.item[8].Retail = (float)Convert.ToDecimal(dr["Retail8"]);
            matrix.item[8].List = (float)Convert.ToDecimal(dr["List8"]);

            // Band 9 is the last one; a table with more bands would need a larger item array and
            // more lines here.
            matrix.item[9].min = Convert.ToDecimal(dr["Min9"]);
            matrix.item[9].max = Convert.ToDecimal(dr["Max9"]);
            matrix.item[9].Level1 = (float)Convert.ToDecimal(dr["Level19"]);
            matrix.item[9].Level2 = (float)Convert.ToDecimal(dr["Level29"]);
            matrix.item[9].Level3 = (float)Convert.ToDecimal(dr["Level39"]);
            matrix.item[9].Retail = (float)Convert.ToDecimal(dr["Retail9"]);
            matrix.item[9].List = (float)Convert.ToDecimal(dr["List9"]);

            // Updated is taken as text, and a null becomes an empty string.
            matrix.Updated = dr["Updated"].ToString();
        }

        //Pricing
        public Pricing[] GetPricingArray(int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Follows the same count, re-execute and fill pattern as GetPartMatrixArray: null on
            // zero rows, and a possibly partial array after an error.
            Pricing[] a = null;
            bool ConnectionAlreadyOpened = false;
            string sqlstr = null;
            // A CompanyID of 0 reads every row of tbl_Pricing; any other value, including a
            // negative one, filters on that ID.
            if (CompanyID != 0)
                sqlstr = "SELECT * FROM tbl_Pricing WHERE CompanyID = " + CompanyID;
            else
                sqlstr = "SELECT * FROM tbl_Pricing";
            try
            {
                sdr_sql.OpenCnn(cnn, ref ConnectionAlreadyOpened, Web);
                OleDbCommand c = new OleDbCommand(sqlstr, cnn);
                c.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = c.ExecuteReader();

                int i = sdr_sql.GetDataReaderCount(dr);
                if (i > 0)
                {
                    a = new Pricing[i];
                    i = 0;
                    // A fresh reader is needed because the counting pass cannot be rewound.
                    dr = c.ExecuteReader();
                    while (dr.Read())
                    {
                        // Each row fills its array element in place through ref.
                        GetPricingDataSet(ref a[i], dr);
                        i++;
                    }
                    dr.Close();
                }
                sdr_sql.CloseRead(c, dr);
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sqlstr, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref ConnectionAlreadyOpened, Web);
            }
            // Null means no rows or a failure before allocation; err carries whatever the catch
            // block reported.
            return a;
        }

        private void GetPricingDataSet(ref Pricing price, OleDbDataReader dr)
        {
            // Copies one tbl_Pricing row into price, and a DBNull in any converted column throws.
            // The five labor-matrix factors go into the nested laborMatrix of the same record.
            price.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            price.RateLevel1 = Convert.ToDecimal(dr["RateLevel1"]);
            price.RateLevel2 = Convert.ToDecimal(dr["RateLevel2"]);
            price.RateLevel3 = Convert.ToDecimal(dr["RateLevel3"]);
            price.RateRetail = Convert.ToDecimal(dr["RateRetail"]);
            price.RateList = Convert.ToDecimal(dr["RateList"]);
            price.AvgLaborCost = Convert.ToDecimal(dr["AvgLaborCost"]);
            price.LaborCostCalcFrom = Convert.ToInt32(dr["LaborCostCalcFrom"]);
            price.LaborCostBasedOn = Convert.ToInt32(dr["LaborCostBasedOn"]);
            // These four values are not stored on price but in names outside it, so when several
            // rows are read, only the last row's text remains in them.
            Var1 = dr["Var1"].ToString();
            Var2 = dr["Var2"].ToString();
            Var3 = dr["Var3"].ToString();
            TireVar = dr["TireVar"].ToString();
            price.Level1 = dr["Level1"].ToString();
            price.Level2 = dr["Level2"].ToString();
            price.Level3 = dr["Level3"].ToString();
            price.MPAutoCharge = Convert.ToBoolean(dr["MPAutoCharge"]);
            price.MPParts = Convert.ToBoolean(dr["MPParts"]);
            price.MPLabor = Convert.ToBoolean(dr["MPLabor"]);
            price.MPSublet = Convert.ToBoolean(dr["MPSublet"]);
            price.MPFluids = Convert.ToBoolean(dr["MPFluids"]);
            price.MPTires = Convert.ToBoolean(dr["MPTires"]);
            // Percentages are cast to float, while the matching maximum stays decimal. The
            // hazardous-waste and interest percentages below follow the same split.
            price.MPPercent = (float)Convert.ToDecimal(dr["MPPercent"]);
            price.MPMax = Convert.ToDecimal(dr["MPMax"]);
            price.HazWasteAutoCharge = Convert.ToBoolean(dr["HazWasteAutoCharge"]);
            price.HazWasteParts = Convert.ToBoolean(dr["HazWasteParts"]);
            price.HazWasteLabor = Convert.ToBoolean(dr["HazWasteLabor"]);
            price.HazWasteSublet = Convert.ToBoolean(dr["HazWasteSublet"]);
            price.HazWasteFluids = Convert.ToBoolean(dr["HazWasteFluids"]);
            price.HazWasteTires = Convert.ToBoolean(dr["HazWasteTires"]);
            price.HazWastePercent = (float)Convert.ToDecimal(dr["HazWastePercent"]);
            price.HazWasteMax = Convert.ToDecimal(dr["HazWasteMax"]);
            price.ChargeInterest = Convert.ToBoolean(dr["ChargeInterest"]);
            price.InterestPercent = (float)Convert.ToDecimal(dr["InterestPercent"]);
            // Convert.ToInt32 rounds a fractional value to the nearest integer, with halves going
            // to even, so 30.5 becomes 30.
            price.InterestDays = Convert.ToInt32(dr["InterestDays"]);
            price.CashDrawer = Convert.ToDecimal(dr["CashDrawer"]);
            price.MaxDiscount = Convert.ToDecimal(dr["MaxDiscount"]);
            price.UseMargins = Convert.ToBoolean(dr["UseMargins"]);
            price.UseLaborMatrix = Convert.ToBoolean(dr["UseLaborMatrix"]);
            price.UsePartMatrix = Convert.ToBoolean(dr["UsePartMatrix"]);
            price.UseTireMatrix = Convert.ToBoolean(dr["UseTireMatrix"]);
            price.LinearLaborMatrix = Convert.ToBoolean(dr["LinearLaborMatrix"]);
            price.LinearPartMatrix = Convert.ToBoolean(dr["LinearPartMatrix"]);
            price.LinearTireMatrix = Convert.ToBoolean(dr["LinearTireMatrix"]);
            // The labor-matrix factors come from LM-prefixed columns and go through decimal to
            // float, like the part matrix rates.
            price.laborMatrix.Level1Factor = (float)Convert.ToDecimal(dr["LMLevel1Factor"]);
            price.laborMatrix.Level2Factor = (float)Convert.ToDecimal(dr["LMLevel2Factor"]);
            price.laborMatrix.Level3Factor = (float)Convert.ToDecimal(dr["LMLevel3Factor"]);
            price.laborMatrix.RetailFactor = (float)Convert.ToDecimal(dr["LMRetailFactor"]);
            price.laborMatrix.ListFactor = (float)Convert.ToDecimal(dr["LMListFactor"]);
         
            // Updated is taken as text, so a null becomes an empty string.
            price.Updated = dr["Updated"].ToString();
        }

        //Printing
        public PrintSettings[] GetPrintingArray(int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Same pattern as the pricing reader, but over tbl_Printing. It returns null when
            // there are no rows, and the array may be partly filled when an error occurs after
            // allocation.
            PrintSettings[] a = null;
            bool ConnectionAlreadyOpened = false;
            string sqlstr = null;
            // A CompanyID of 0 reads every company's print settings; otherwise only rows with that
            // ID are read.
            if (CompanyID != 0)
                sqlstr = "SELECT * FROM tbl_Printing WHERE CompanyID = " + CompanyID;
            else
                sqlstr = "SELECT * FROM tbl_Printing";
            try
            {
                sdr_sql.OpenCnn(cnn, ref ConnectionAlreadyOpened, Web);
                OleDbCommand c = new OleDbCommand(sqlstr, cnn);
                c.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = c.ExecuteReader();

                int i = sdr_sql.GetDataReaderCount(dr);
                if (i > 0)
                {
                    a = new PrintSettings[i];
                    i = 0;
                    // The command runs a second time because the counting reader has already moved
                    // past the rows.
                    dr = c.ExecuteReader();
                    while (dr.Read())
                    {
                        // Each row is written through ref straight into its PrintSettings element.
                        GetPrintingDataSet(ref a[i], dr);
                        i++;
                    }
                    dr.Close();
                }
                sdr_sql.CloseRead(c, dr);
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sqlstr, Web, ref err);
            }
            finally
            {
                // As in the other readers, the connection is handed to CloseCnn whether the read
                // succeeded or not.
                sdr_sql.CloseCnn(cnn, ref ConnectionAlreadyOpened, Web);
            }
            // The caller gets null, a full array, or after an error a partly filled array, and
            // must check err to tell the last two apart.
            return a;
        }
    }
}
