namespace rw.dll
{
    /// <summary>
    /// Item types of the lines sold, valued as their tblROLine.ItemTypeID.
    /// </summary>
    public class cPOS
    {
        public enum ItemType { Labor = cLabor.LaborType, Tire = cTire.TireType }
    }
}
