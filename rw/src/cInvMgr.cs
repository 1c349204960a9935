namespace rw.dll
{
    /// <summary>
    /// Stocked types of the sold-items reports (fStocked with the dealer captions): 0 aftermarket
    /// (customer) items, 1 dealer items, 2 both.
    /// </summary>
    public class cInvMgr
    {
        public enum enumStockedType { Customer = 0, Dealer = 1 }
    }
}
