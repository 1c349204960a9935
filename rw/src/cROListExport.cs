namespace rw.dll
{
    /// <summary>
    /// tblROList.AcctExport of an order that FinishRO turns from an estimate into a work order;
    /// 1 marks an exported order and locks it.
    /// </summary>
    public class cROList
    {
        public enum ExportType { WO = 0, Estimate = 2 }
    }
}
