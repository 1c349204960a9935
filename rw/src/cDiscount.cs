namespace rw.dll
{
    /// <summary>
    /// cRO.RODiscount.DiscountType as fDiscount sets it: 0 both parts in percent, 1 the non-taxed
    /// part in percent, 2 the taxed part in percent, 3 both in dollars.
    /// </summary>
    public class cDiscount
    {
        public enum DiscountTypeEnum { NoDiscount = 0, NoTaxDiscount = 1, TaxDiscount = 2 }
    }
}
