/*
 * Defines a single public help address constant for the partial class cBririLia.
 */
namespace bririlia.dll
{
    public partial class cBririLia
    {
        /// <summary>
        /// Const values are copied into other assemblies when those assemblies compile.
        /// </summary>
        public const string HELP_URL = "http://svc.vendor.example/help/";
    }
}
