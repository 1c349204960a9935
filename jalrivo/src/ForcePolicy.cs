/*
 * Accepts a server certificate only when the problem code passed to this legacy ICertificatePolicy
 * callback is zero.
 */
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace jalrivo.dll
{
    public class ForcePolicy: ICertificatePolicy
    {
        public bool CheckValidationResult(ServicePoint srvPoint, X509Certificate certificate, WebRequest request, int certificateProblem)
        {
            return (certificateProblem == 0);
        }
    }
}
