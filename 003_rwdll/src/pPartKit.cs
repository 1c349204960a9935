namespace rw.dll
{
    /// <summary>
    /// The print class of part kits (pub.pPartKit of rw5); nothing prints a kit yet.
    /// </summary>
    public class pPartKit
    {
    }
}
