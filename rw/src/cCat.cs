namespace rw.dll
{
    /// <summary>
    /// Item categories of the stock items, valued as their tblROLine.ItemTypeID.
    /// </summary>
    public class cCat
    {
        public enum Type { Part = cPart.PartType, Fluid = cFluid.FluidType, Tire = cTire.TireType }
    }
}
