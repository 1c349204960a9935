namespace QBFC13Lib
{
    /// <summary>
    /// Values mirror the QuickBooks type library numbering, so reordering or renumbering members
    /// would send the wrong account type across COM.
    /// </summary>
    public enum ENAccountType
    {
        atAccountsPayable = 0,
        atAccountsReceivable = 1,
        atBank = 2,
        atCostOfGoodsSold = 3,
        atCreditCard = 4,
        atEquity = 5,
        atExpense = 6,
        atFixedAsset = 7,
        atIncome = 8,
        atLongTermLiability = 9,
        atNonPosting = 10,
        atOtherAsset = 11,
        atOtherCurrentAsset = 12,
        atOtherCurrentLiability = 13,
        atOtherExpense = 14,
        atOtherIncome = 15
    }
}
