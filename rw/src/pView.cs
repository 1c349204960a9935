namespace rw.dll
{
    /// <summary>
    /// The grid report viewer (rw5's fView): its view types are the query numbers of
    /// cReport.PopViewDGV.
    /// </summary>
    public class pView
    {
        public enum ViewTypes { TiresOnHand = 6, SupplierList = 13, Sublet = 14002, SuppFreight = 14003 }
    }
}
