namespace rw.dll
{
    /// <summary>
    /// Values shared by the accounting export: the accounting program (acct.Software), the export
    /// state of a row (AcctExport: 0 pending, 1 exported, 2 never exported), the A/R export type
    /// (acct.ARType: 0 one entry a repair order, 1 one entry a day), the MAS file kinds (the Type of
    /// cMAS.GetMASFilename) and the item types of the MAS detail lines (tblROLine.ItemTypeID).
    /// </summary>
    public class cGlobalData
    {
        public enum accountingProgram { MAS90 = 1, QuickBooks = 2, QuickBooksOnline = 3 }
        public enum acctExport { ReadyToExport = 1, NoExport = 2 }
        public class arType { public const int Main = 0, AR = 1; }
        public enum masExportType { Customer = 1, ROMain = 2, Invoice = 5, CreditMemo = 6 }
        public enum masInvoiceDataType { Part = cPart.PartType, Sublet = cSublet.SubletType, Fluid = cFluid.FluidType, MatProd = cMiscPart.MiscPartType, Tire = cTire.TireType }
        public enum masCreditDataType { Labor = cLabor.LaborType, Part = cPart.PartType, Sublet = cSublet.SubletType, Fluid = cFluid.FluidType, MatProd = cMiscPart.MiscPartType, Tire = cTire.TireType }
    }
}
