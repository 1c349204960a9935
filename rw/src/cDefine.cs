namespace rw.dll
{
    /// <summary>
    /// Report codes of the tire lists: TireReport is the report type (cTire.TireReport.Type, the
    /// order of cTire.GetTireReportSQL; the sales lists use the first four), CHECK_STATES the
    /// stocked or dealer choice of fStocked (TireReport.Stocked, ItemsSoldReport.Dealer).
    /// </summary>
    public class cDefine
    {
        public enum TireReport
        {
            RPT_TEXT_TIRES_ARTNO = 0, RPT_TEXT_TIRES_SIZE = 1, RPT_TEXT_TIRES_TYPE = 2, RPT_TEXT_TIRES_MAN = 3,
            RPT_TEXT_TIRES_LOC = 4, RPT_TIRE_GROUP = 5, RPT_TIRE_REORDER = 6, RPT_TIRE_REORDER_BELOW = 7,
            RPT_TIRE_NEVER_SOLD = 8,
            RPT_SALES_TIRES_ARTNO = 0, RPT_SALES_TIRES_SIZE = 1, RPT_SALES_TIRES_TYPE = 2, RPT_SALES_TIRES_MAN = 3
        }

        public enum CHECK_STATES
        {
            STOCK_ONLY = 0, NON_STOCK_ONLY = 1, STOCK_ALL = 2,
            NON_DEALER = 0, DEALER_ONLY = 1, DEALER_ALL = 2
        }
    }
}
