namespace rw.dll
{
    /// <summary>
    /// tblROLine.ItemTypeID: the kind of item a repair order line holds.
    /// </summary>
    public enum XJobType { Labor = 1, Part = 2, Sublet = 3, Fluid = 4, MiscPart = 5, Tire = 6 }

    /// <summary>
    /// tblRORevise.RevType: a recommendation (0) or a revision of the estimate (1).
    /// </summary>
    public enum ReviseType { Recommendation = 0, Revision = 1 }
}
