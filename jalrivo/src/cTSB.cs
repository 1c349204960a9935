namespace jalrivo.dll
{
    /// <summary>
    /// Technical service bulletins of the vehicle database (tblServBul, tblComponentT,
    /// tblSummary); pub holds the shared instance.
    /// </summary>
    public class cTSB
    {
    }
}
