/*
 * Defines the repair-order data shapes: an order header with per-category amounts, rates, totals
 * and status flags (ROList); its detail record with lines, revisions and payments (RODetail); and
 * the report, statistics, discount and sales-tax carriers built from them. CalcTaxDiscount lowers
 * a tax amount by the discount's taxable dollars, using the first nonzero category rate of a
 * cTax.Tax. CalcTaxNoTax splits an order's billed amounts into taxable and non-taxable sums,
 * adding into accumulators the caller passes by ref. UnfinishRO clears Finished and saves the
 * header, detail, lines and revisions through cnn. It also copies each revision's lines from
 * cnnHx, updates the header on cnnHx, and deletes the history copy only when every step succeeded.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;

namespace rw.dll
{
	using static pub;
    public partial class cRO
    {
        /// <summary>
        /// Order header. Each category has paired C and R amounts plus either a decimal ...Tax or a
        /// float ...TaxRate. CalcTaxNoTax adds the R fields to its sums and picks the side by
        /// testing these Tax/TaxRate fields against zero.
        /// </summary>
        public struct ROList
        {
            public int CID;
            public int CompanyID;
            public int ROListID;
            public cCust.Customer cust;
            public cCust.Customer custOG;
            public int EstID;
            public int ROID;
            public int CTID;
            public cVehicle.Vehicle veh;
            public cSchedule.Schedule sched;
            public cHistoryList.HistoryList hxList;
            public int StatusID;
            public string Status;
            public string DateIn;
            public string EstDate;
            public string DateOut;
            public string DatePosted;
            public string Cone;
            public string ServWri;
            public int ServWriEmpID;
            public string DefTech;

            public decimal PartsC;
            public decimal PartsR;
            /// <summary>
            /// Parts, labor, sublet, fluids and tires carry a decimal ...Tax with no rate field.
            /// Misc parts carries both, and CalcTaxNoTax tests MiscPartsTax (not MiscPartsTaxRate)
            /// when no misc-part line exists.
            /// </summary>
            public decimal PartsTax;

            public decimal LaborC;
            public decimal LaborR;
            public decimal LaborTax;

            public decimal SubletC;
            public decimal SubletR;
            public decimal SubletTax;

            public decimal FluidsC;
            public decimal FluidsR;
            public decimal FluidsTax;

            public decimal MiscPartsC;
            public decimal MiscPartsR;
            public decimal MiscPartsTax;
            /// <summary>
            /// MiscPartsTaxRate is not read by either tax method in this class; only the decimal
            /// MiscPartsTax decides the misc-parts side.
            /// </summary>
            public float MiscPartsTaxRate;

            public decimal HazWasteC;
            public decimal HazWasteR;
            /// <summary>
            /// From here down, each order-level charge has only a float TaxRate. CalcTaxNoTax
            /// treats any nonzero rate as taxable, so the rate's size never changes which sum the R
            /// amount lands in.
            /// </summary>
            public float HazWasteTaxRate;

            public decimal Var1C;
            public decimal Var1R;
            public float Var1TaxRate;

            public decimal Var2C;
            public decimal Var2R;
            public float Var2TaxRate;

            public decimal Var3C;
            public decimal Var3R;
            public float Var3TaxRate;

            public decimal Var4C;
            public decimal Var4R;
            public float Var4TaxRate;

            public decimal Var5C;
            public decimal Var5R;
            public float Var5TaxRate;

            public decimal TiresC;
            public decimal TiresR;
            public decimal TiresTax;

            public decimal RdHazC;
            public decimal RdHazR;
            public float RdHazTaxRate;

            public decimal StDispC;
            public decimal StDispR;
            public float StDispTaxRate;

            public decimal DispFeeC;
            public decimal DispFeeR;
            public float DispFeeTaxRate;

            public decimal FETC;
            public decimal FETR;
            public float FETTaxRate;

            public decimal TireVarC;
            public decimal TireVarR;
            public float TireVarTaxRate;

            /// <summary>
            /// CalcTaxDiscount reads discount.TaxDollarTotal from this field as the base on which
            /// tax is removed.
            /// </summary>
            public cRO.RODiscount discount;
            public decimal ServWriComm;
            public decimal Cost;
            public decimal Subtotal;
            public decimal Tax;
            public decimal Total;
            public decimal RemBal;

            public float GPLabor;
            public float GPParts;
            public float GPSublet;
            public float GPFluids;
            public float GPMiscParts;
            public float GPTires;
            public float GPHazWaste;
            public float GP;
            public decimal GPDollars;

            public decimal TotalPaid;
            public decimal TotalOther;

            public bool Taxable;
            /// <summary>
            /// Stored as an int, not a bool; UnfinishRO sets it to 0 before any save.
            /// </summary>
            public int Finished;
            public bool PaymentMade;
            public bool Paid;
            public int PaymentID;
            public bool AR;
            public bool Void;
            public int AcctExport; //XX0-no 1-exported 2-reversal 
            public string AcctExportDate;
            public int AcctBatchNo;
            public string AcctExportStatus;             
            public bool Locked;
            public bool Web;
            public string Updated;
        }

        /// <summary>
        /// Detail record for one order. UnfinishRO walks roLine and rev; a null array in either is
        /// skipped rather than treated as an error.
        /// </summary>
        public struct RODetail
        {
            public int CID;
            public int CompanyID;
            public int ROListID;
            /// <summary>
            /// UnfinishRO saves each element by ref. The array is a reference even inside this
            /// struct, so changes made by the save land in the caller's array.
            /// </summary>
            public cROLine.ROLine[] roLine;
            /// <summary>
            /// For each revision, UnfinishRO saves the revision and then copies its lines, fetched
            /// by ROListID and the revision's ROReviseID.
            /// </summary>
            public cRevise.Revision[] rev;
            public cPayment.Payment[] arrPay;
            public cMarket.ROMarketing roMarketing;
            public bool MarketScan;
            public int MileageIn;
            public int MileageOut;
            public int PrevMileage;
            public decimal OrigEst;
            public float EstAdj;
            public bool OverrideEst;
            public string DateDue;
            public string TimeDue;
            public bool KeepParts;
            public string LSD;
            public int LSM;
            public string NSD;
            public int NSM;
            public bool CustWait;
            public string PONo;
            public bool PrintOGEst;
            public bool PrintHrsBilled;
            public bool MenuPricing;
            public bool DontChargeMP;
            public bool OverrideMP;
            public bool DontChargeHazWaste;
            public bool OverrideHazWaste;
            public bool Wholesale;
            public bool PrintROMixed;
            public bool HidePartNo;
            public bool HideArtNo;
            public bool FollowUp;
            public string FollowUpDate;
            public string Comments;
            public bool Comeback;
            public int ComebackROID;
            public int ComebackCoID;
            public string ComebackReason;
            public string Notes;
            public bool PrintNotes;
            public bool WarrantyWork;
            public int OilMileage;
            public int OilID;
            public bool Paperless;
            public string QBID;
            public string QBEditToken;          
            public string EstSig;
            public string ROSig;
            public string ProblemNoted;
            public bool Web;

            public cLabor.AttachedLabors labors;
            public int fluidCount;
            public int laborCount;
            public int mpCount;
            public int partCount;
            public int subletCount;
            public int tireCount;
            public float TechRate;
            public bool RemoveFromMarketSort;            
            public string Updated;
        }

        // InspectionReport and ROReport are classes: each is built once, filled and handed to the printers, and at
        // 79 KB Mono's interpreter can neither hold one as a local nor return it by value. The two big fields come
        // last, in declared order (Mono's own layout puts the value fields after them): the interpreter reaches a field
        // only at an offset under 64 KB.
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        public class InspectionReport
        {
            /// <summary>
            /// Question set printed with the report; the two large struct fields after it must stay
            /// last, as the comment above explains.
            /// </summary>
            public cInspectQst.Questions[] qst;
            public bool FirstLast;
            public cRO.ROList roList;
            public cRO.RODetail roDet;
        }        

        /// <summary>
        /// Carrier for an order-list printout: the header array plus a precomputed Total and print
        /// flags.
        /// </summary>
        public struct ROListReport
        {
            public cRO.ROList[] roList;
            public decimal Total;
            public bool FirstLast;
            public Boolean Hx;
            public int Type;            
            public bool ShowConeNo;
        }

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        public class ROReport
        {
            public int Copies;
            public bool Revision;
            public bool ShowPricing;
            public bool TireCheck;
            public bool HideCustOnTechWrk;
            public bool FirstLast;
            public bool PrintDateMileageInOut;
            public bool Preview;
            public bool ForcePDF;
            public cOptions.Options opt;
            public cVariables.Variables var;
            public string TireVarCap;
            public int CCCo;
            public cRO.ROList roList;
            public cRO.RODetail roDet;
        }

        /// <summary>
        /// Pairs one header with its lines for statistics; Hrs and Tires are floats, unlike the
        /// decimal money fields.
        /// </summary>
        public struct ROStatistics
        {
            public cRO.ROList roList;
            public cROLine.ROLine[] roLine;
            public float Hrs;
            public float Tires;
        }

        /// <summary>
        /// Discount settings for one order; each of the two value fields is read as dollars or
        /// percent according to its paired flag.
        /// </summary>
        public struct RODiscount
        {
            public int DiscountType;//1-none 2-labor 3-parts 4-misc 5-add'l var 1
            public decimal DiscountDollarTotal;//calced usually in CalcProfitability
            public float NoTaxDiscountValue;
            public bool NoTaxPercent;//false-dollars true-perc
            public float TaxDiscountValue;
            public bool TaxPercent;//false-dollars true-perc
            public bool DiscountLineItem;
            public bool Override;
            /// <summary>
            /// CalcTaxDiscount multiplies this amount by a percentage rate and subtracts the result
            /// from the tax, so it must hold the taxable discount in dollars.
            /// </summary>
            public decimal TaxDollarTotal;
            public decimal NoTaxDollarTotal;
        }

        /// <summary>
        /// Sales-history report carrier holding the header array and, for each category, a retail
        /// total (TotXR) and a cost total (TotXC) in the same category order as ROList.
        /// </summary>
        public struct SalesHistoryReport
        {            
            public cRO.ROList[] roList;
            public cVariables.Variables var;
            public string TireVarCap; 
            public bool TireProg;
            public int ROComplete;
            public int Type;
            public bool PrintCostGP;
            public bool FirstLast;
            public bool hx;
            public string where;
            public bool DR;
            public bool MoReport;
            public bool HidePrintController;
            public decimal TotLaborR;
            public decimal TotPartsR;
            public decimal TotSubletR;
            public decimal TotFluidsR;
            public decimal TotMiscPartsR;
            public decimal TotTiresR;
            public decimal TotHazWasteR;
            public decimal TotRdHazR;
            public decimal TotStDispR;
            public decimal TotDispFeeR;
            public decimal TotFETR;
            public decimal TotVar1R;
            public decimal TotVar2R;
            public decimal TotVar3R;
            public decimal TotVar4R;
            public decimal TotVar5R;
            public decimal TotTireVarR;
            public decimal TotSubtotal;
            public decimal TotDiscount;
            public decimal TotTax;
            public decimal TotTotal;
            public decimal TotCost;
            public float TotGPLabor;
            public float TotGPParts;
            public float TotGPSublet;
            public float TotGPFluids;
            public float TotGPMiscParts;
            public float TotGPTire;
            public float TotGPHazWaste;
            public float TotGP;
            public decimal TotGPDollars;
            public decimal TotOtherR;
            public decimal TotLaborC;
            public decimal TotPartsC;
            public decimal TotSubletC;
            public decimal TotFluidsC;
            public decimal TotMiscPartsC;
            public decimal TotTiresC;
            public decimal TotHazWasteC;
            public decimal TotRdHazC;
            public decimal TotStDispC;
            public decimal TotDispFeeC;
            public decimal TotFETC;
            public decimal TotVar1C;
            public decimal TotVar2C;
            public decimal TotVar3C;
            public decimal TotVar4C;
            public decimal TotVar5C;
            public decimal TotTireVarC;            
        }

        public struct TrackLaborRemaining
        {
            public int ROListID;
            public float RemHours;                        
            public DateTime Due;
        }

        /// <summary>
        /// Month summary: one SalesHistorySummaryItem per charge category plus Total, alongside
        /// inventory and ordered parts/tires amounts and discount breakdowns.
        /// </summary>
        public struct SalesHistorySummary
        {
            //month summary
            public decimal ActualTax;
            public decimal Discount;
            public decimal TaxableDiscount;
            public decimal NonTaxableDiscount;
            public decimal DiscountedTax;

            public decimal InvPartsC;
            public decimal InvTiresC;
            public decimal OrderPartsC;
            public decimal OrderTiresC;
            public decimal InvPartsR;
            public decimal InvTiresR;
            public decimal OrderPartsR;
            public decimal OrderTiresR;

            public cRO.SalesHistorySummaryItem Labor;
            public cRO.SalesHistorySummaryItem Part;
            public cRO.SalesHistorySummaryItem Sublet;
            public cRO.SalesHistorySummaryItem Fluid;
            public cRO.SalesHistorySummaryItem MiscPart;
            public cRO.SalesHistorySummaryItem Tire;
            public cRO.SalesHistorySummaryItem HazWaste;
            public cRO.SalesHistorySummaryItem RdHaz;
            public cRO.SalesHistorySummaryItem StDisp;
            public cRO.SalesHistorySummaryItem DispFee;
            public cRO.SalesHistorySummaryItem FET;
            public cRO.SalesHistorySummaryItem TireVar;
            public cRO.SalesHistorySummaryItem Var1;
            public cRO.SalesHistorySummaryItem Var2;
            public cRO.SalesHistorySummaryItem Var3;
            public cRO.SalesHistorySummaryItem Var4;
            public cRO.SalesHistorySummaryItem Var5;
            public cRO.SalesHistorySummaryItem Total;

            public int Type;
            public bool PrintCostGP;
            public bool hx;
            public string where;
            public bool DR;
            public bool MoReport;
            public bool HidePrintController;
            public bool TireProg;
            public string TireVarCap;           
            public cVariables.Variables var;
            public int ROCount;
        }

        /// <summary>
        /// Per-category line of the summary: sales and cost in decimal, a float percentage (GPP)
        /// beside a decimal dollar figure (GPD), and the taxable and non-taxable split with its
        /// tax.
        /// </summary>
        public struct SalesHistorySummaryItem
        {
            public decimal Sales;
            public decimal Cost;
            public float GPP;
            public decimal GPD;
            public decimal TaxableSales;
            public decimal Tax;
            public decimal NonTaxSales;
        }

        /// <summary>
        /// Sales-tax report carrier: per-order details, the tax rate set used, running and grand
        /// totals, and a per-order tax breakdown in roTaxDet.
        /// </summary>
        public struct SalesTaxReport
        {
            public cRO.SalesTaxReportDetails[] det;
            public cTax.Tax tax;
            public cVariables.Variables var;
            public bool TireProg;
            public string TireVarCap;
            public bool Summ;
            public int Count;
            public decimal TotalTax;
            public decimal GTotalTax;
            public decimal GTotalTaxableSales;
            public decimal GTotalTaxDiscount;
            public cRO.SalesTaxReportROTaxDetails[] roTaxDet;
        }

        public struct SalesTaxReportDetails
        {            
            public cRO.ROList roList;
            public cROLine.ROLine[] arrROLine;
            public cROLine.ROLine roLine;
        }

        /// <summary>
        /// Per-order tax breakdown: one decimal per order-level charge, the misc-part line count in
        /// iMPCount, and the discount figures that reduce the calculated tax.
        /// </summary>
        public struct SalesTaxReportROTaxDetails
        {
            public decimal CalcTax;
            public int iMPCount;
            public decimal MiscParts;
            public decimal HazWaste;
            public decimal Var1;
            public decimal Var2;
            public decimal Var3;
            public decimal Var4;
            public decimal Var5;
            public decimal RdHaz;
            public decimal StDisp;
            public decimal DispFee;
            public decimal FET;
            public decimal TireVar;
            public decimal DiscTaxDollarTotal;
            public decimal DiscTaxable;
            public decimal DiscountedTax;
            public decimal TotalTax;
        }

        /// <summary>
        /// Public instance counters that start at 0 for each new cRO.
        /// </summary>
        public int Record = 0;
        public int RecCount = 0;

        /// <summary>
        /// Returns Tax less TaxDollarTotal times one percentage rate. Example: Tax 50,
        /// TaxDollarTotal 20, tax.Labor 0, tax.Parts 7.5 gives 50 - 20 * 7.5 / 100 = 48.5.
        /// </summary>
        public decimal CalcTaxDiscount(cRO.ROList roList, decimal Tax, cTax.Tax tax)
        {
            decimal ReturnTax = Tax;

            // Rates are checked in a fixed order: Labor, Parts, Sublet, Fluids, MiscParts, Tires,
            // RdHaz, StDisp, DispFee, FET, TireVar, then Var1 to Var5. The first nonzero one is
            // used and the rest are ignored, even when they differ.
            if(tax.Labor != 0)
            {
                ReturnTax -= roList.discount.TaxDollarTotal * (decimal)tax.Labor / 100;
                return ReturnTax;
            }
            else if (tax.Parts != 0)
            {
                ReturnTax -= roList.discount.TaxDollarTotal * (decimal)tax.Parts / 100;
                return ReturnTax;
            }
            else if (tax.Sublet != 0)
            {
                ReturnTax -= roList.discount.TaxDollarTotal * (decimal)tax.Sublet / 100;
                return ReturnTax;
            }
            else if (tax.Fluids != 0)
            {
                ReturnTax -= roList.discount.TaxDollarTotal * (decimal)tax.Fluids / 100;
                return ReturnTax;
            }
            else if (tax.MiscParts != 0)
            {
                ReturnTax -= roList.discount.TaxDollarTotal * (decimal)tax.MiscParts / 100;
                return ReturnTax;
            }
            else if (tax.Tires != 0)
            {
                ReturnTax -= roList.discount.TaxDollarTotal * (decimal)tax.Tires / 100;
                return ReturnTax;
            }
            else if (tax.RdHaz != 0)
            {
                ReturnTax -= roList.discount.TaxDollarTotal * (decimal)tax.RdHaz / 100;
                return ReturnTax;
            }
            else if (tax.StDisp != 0)
            {
                ReturnTax -= roList.discount.TaxDollarTotal * (decimal)tax.StDisp / 100;
                return ReturnTax;
            }
            else if (tax.DispFee != 0)
            {
                ReturnTax -= roList.discount.TaxDollarTotal * (decimal)tax.DispFee / 100;
                return ReturnTax;
            }
            else if (tax.FET != 0)
            {
                ReturnTax -= roList.discount.TaxDollarTotal * (decimal)tax.FET / 100;
                return ReturnTax;
            }
            else if (tax.TireVar != 0)
            {
                ReturnTax -= roList.discount.TaxDollarTotal * (decimal)tax.TireVar / 100;
                return ReturnTax;
            }
            else if (tax.Var1 != 0)
            {
                ReturnTax -= roList.discount.TaxDollarTotal * (decimal)tax.Var1 / 100;
                return ReturnTax;
            }
            else if (tax.Var2 != 0)
            {
                ReturnTax -= roList.discount.TaxDollarTotal * (decimal)tax.Var2 / 100;
                return ReturnTax;
            }
            else if (tax.Var3 != 0)
            {
                ReturnTax -= roList.discount.TaxDollarTotal * (decimal)tax.Var3 / 100;
                return ReturnTax;
            }
            else if (tax.Var4 != 0)
            {
                ReturnTax -= roList.discount.TaxDollarTotal * (decimal)tax.Var4 / 100;
                return ReturnTax;
            }
            else if (tax.Var5 != 0)
            {
                ReturnTax -= roList.discount.TaxDollarTotal * (decimal)tax.Var5 / 100;
                return ReturnTax;
            }

            // Reached only when every rate is zero; Tax comes back unchanged.
            return ReturnTax;
        }

        /// <summary>
        /// Tax and NoTax are added to, never reset, so the caller must zero them first or totals
        /// from earlier calls remain. Both hold pre-tax billed amounts, not tax. A line counts as
        /// taxable when its TaxRate is nonzero, whatever the rate.
        /// </summary>
        public void CalcTaxNoTax(cRO.ROList roList, cROLine.ROLine[] roLine, ref decimal NoTax, ref decimal Tax)
        {
            bool foundMP = false;

            // With a null roLine the loop is skipped, but the order-level charges below are still
            // added.
            if (roLine != null)
            {
                for (int i = 0; i <= roLine.Length - 1; i++)
                {
                    // Lines whose ItemTypeID matches none of these cases add nothing to either
                    // sum.
                    switch (roLine[i].ItemTypeID)
                    {
                        // Labor with Fixed set adds Rate once; otherwise it adds Rate times
                        // HrsBilled, e.g. Rate 100 and HrsBilled 1.5 add 150.
                        case cLabor.LaborType: //LABOR
                            if (roLine[i].TaxRate != 0)
                            {
                                //fixed cost
                                if (roLine[i].Fixed)
                                { Tax += roLine[i].Rate; }
                                else
                                { Tax += roLine[i].Rate * (decimal)roLine[i].HrsBilled; }
                            }
                            else
                            {
                                //fixed cost
                                if (roLine[i].Fixed)
                                { NoTax += roLine[i].Rate; }
                                else
                                { NoTax += roLine[i].Rate * (decimal)roLine[i].HrsBilled; }
                            }

                            break;

                        // cPart.PartType lines add Retail times Qty.
                        case cPart.PartType: //PART ORDER
                            if (roLine[i].TaxRate != 0)
                            { Tax += roLine[i].Retail * (decimal)roLine[i].Qty; }
                            else
                            { NoTax += roLine[i].Retail * (decimal)roLine[i].Qty; }
                            break;

                        // cSublet.SubletType lines add Retail once, ignoring Qty.
                        case cSublet.SubletType: //PART INV
                            if (roLine[i].TaxRate != 0)
                            { Tax += roLine[i].Retail; }
                            else
                            { NoTax += roLine[i].Retail; }
                            break;

                        // cFluid.FluidType lines add Retail times Qty.
                        case cFluid.FluidType: //SUBLET
                            if (roLine[i].TaxRate != 0)
                            { Tax += roLine[i].Retail * (decimal)roLine[i].Qty; }
                            else
                            { NoTax += roLine[i].Retail * (decimal)roLine[i].Qty; }
                            break;

                        // Misc-part lines add Retail once and mark that the order has at least one
                        // such line.
                        case cMiscPart.MiscPartType: //MISC
                            if (roLine[i].TaxRate != 0)
                            { Tax += roLine[i].Retail; }
                            else
                            { NoTax += roLine[i].Retail; }

                            // Setting this stops the order-level MiscPartsR from being added as
                            // well, which would count misc parts twice.
                            foundMP = true;
                            break;

                        // cTire.TireType lines add Retail times Qty.
                        case cTire.TireType: //FLUID
                            if (roLine[i].TaxRate != 0)
                            { Tax += roLine[i].Retail * (decimal)roLine[i].Qty; }
                            else
                            { NoTax += roLine[i].Retail * (decimal)roLine[i].Qty; }
                            break;
                    }
                }
            }

            // Only when no misc-part line was found does the header's MiscPartsR count. Its side
            // is chosen by the decimal MiscPartsTax.
            if (!foundMP)
            {
                if (roList.MiscPartsTax != 0)
                    Tax += roList.MiscPartsR;
                else
                    NoTax += roList.MiscPartsR;
            }

            // The remaining order-level charges are added unconditionally, each by its own
            // TaxRate. A zero R amount adds nothing, e.g. HazWasteR 5 with rate 0 adds 5 to NoTax.
            if (roList.HazWasteTaxRate != 0)
                Tax += roList.HazWasteR;
            else
                NoTax += roList.HazWasteR;

            if (roList.RdHazTaxRate != 0)
                Tax += roList.RdHazR;
            else
                NoTax += roList.RdHazR;

            if (roList.StDispTaxRate != 0)
                Tax += roList.StDispR;
            else
                NoTax += roList.StDispR;

            if (roList.DispFeeTaxRate != 0)
                Tax += roList.DispFeeR;
            else
                NoTax += roList.DispFeeR;

            if (roList.FETTaxRate != 0)
                Tax += roList.FETR;
            else
                NoTax += roList.FETR;

            if (roList.TireVarTaxRate != 0)
                Tax += roList.TireVarR;
            else
                NoTax += roList.TireVarR;

            if (roList.Var1TaxRate != 0)
                Tax += roList.Var1R;
            else
                NoTax += roList.Var1R;

            if (roList.Var2TaxRate != 0)
                Tax += roList.Var2R;
            else
                NoTax += roList.Var2R;

            if (roList.Var3TaxRate != 0)
                Tax += roList.Var3R;
            else
                NoTax += roList.Var3R;

            if (roList.Var4TaxRate != 0)
                Tax += roList.Var4R;
            else
                NoTax += roList.Var4R;

            if (roList.Var5TaxRate != 0)
                Tax += roList.Var5R;
            else
                NoTax += roList.Var5R;
        }                

        //24Aug2015
        public bool UnfinishRO(int CID, int CompanyID, ref cRO.ROList roList, cRO.RODetail roDet, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            // Passed by ref to OpenCnn and again to CloseCnn in finally, so the close sees
            // whatever the open set. Only cnn is opened here; cnnHx is used as the caller supplied
            // it.
            bool CO = false;
            // Never assigned, so TrapError always receives null for the procedure name.
            string strProcedure = null;
            // Collects failures from the line, revision and history-update steps without stopping
            // them, so every remaining line and revision is still tried after one fails.
            bool hasError = false;
            try
            {
                //** open cnns
                pub.sdr_sql.OpenCnn(cnn, ref CO, Web);

                //** replace roList
                roList.Finished = 0;
                // When SaveROList or SaveRODetail fails, nothing else runs, the history row stays,
                // and the method returns false with the reason in err.
                if (SaveROList(CID, CompanyID, ref roList, cnn, cnn, Web, ref err))
                {
                    //** replace roDet
                    if (SaveRODetail(CID, CompanyID, ref roDet, cnn, Web, ref err))
                    {
                        //** replace roLine
                        if (roDet.roLine != null)
                        {
                            // Each line is saved with the flag true through cnn. A failing line
                            // marks the result false, but later lines are still saved.
                            for (int i = 0; i <= roDet.roLine.Length - 1; i++)
                            {
                                if (!pub.cROLine.SaveROLine(CID, CompanyID, ref roDet.roLine[i], true, cnn, cnn, Web, ref err))
                                {
                                    hasError = true;
                                }
                            }
                        }
                                                
                        if (roDet.rev != null)
                        {
                            //** update Revision and RevLine
                            for (int i = 0; i <= roDet.rev.Length - 1; i++)
                            {
                                // A revision's lines are read from cnnHx and copied only after the
                                // revision itself saves. If it fails, its lines are skipped and
                                // the result becomes false.
                                if (pub.cRevise.SaveRORev(CID, CompanyID, ref roDet.rev[i], cnn, cnn, Web, ref err))
                                {
                                    cROLine.ROLine[] rl = null;
                                    // Lines are fetched by the order's ROListID and this
                                    // revision's ROReviseID; a null result means nothing is copied
                                    // for it.
                                    rl = pub.cROLine.GetROLineArray(CID, CompanyID, roList.ROListID, roDet.rev[i].ROReviseID, cnnHx, Web, ref err);

                                    if (rl != null)
                                    {
                                        for (int j = 0; j <= rl.Length - 1; j++)
                                        {
                                            // Each revision line is saved through cnn with the
                                            // same true flag as the order's own lines.
                                            if (!pub.cROLine.SaveROLine(CID, CompanyID, ref rl[j], true, cnn, cnn, Web, ref err))
                                            {
                                                hasError = true;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    hasError = true;
                                }
                            }
                        }
                        
                        //** update roList
                        if (!UpdateROList(CID, CompanyID, roList, cnnHx, Web, ref err))
                            hasError = true;

                        // The history copy is removed only after a full success. DeleteRO's return
                        // value is not used, so the result reflects only the saves and the update.
                        if (!hasError)
                            //** delete ROList from History
                            DeleteRO(CID, CompanyID, roList.ROListID, true, cnnHx, false, ref err);
                    }
                    else
                        hasError = true;
                }
                else
                    hasError = true;
                
                // Returns false if any save returned false, with the reason in err.
                return !hasError;
            }
            catch (System.Exception ex)
            {
                // An exception at any step is passed to TrapError with this class and method name
                // and err, and the method returns false; the finally block still runs.
                sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strProcedure, Web, ref err);
                return false;
            }
            finally
            {
                // Runs on success, on failure and after an exception, with the CO flag OpenCnn
                // set.
                sdr_sql.CloseCnn(cnn, ref CO, Web);
            }
        }
    }
}
