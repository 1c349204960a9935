namespace rw.dll
{
    /// <summary>
    /// The item types of the MAS detail lines (tblROLine.ItemTypeID), as cGlobalData's
    /// masInvoiceDataType and masCreditDataType hand them to cMAS.
    /// </summary>
    public class FormItems
    {
        public enum ItemTypes { Parts = cPart.PartType, Sublet = cSublet.SubletType, Fluids = cFluid.FluidType, MiscParts = cMiscPart.MiscPartType, Tires = cTire.TireType }
    }
}
