/*
 * SOAP client proxy that sends an XML request string and a session ID to one remote operation and
 * returns the service's string reply.
 */
namespace jalrivo.dll.com.epartconnection.srv
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    /// <summary>
    /// Client of the ePart XML web service (stock checks and orders); its address is the setting
    /// jalrivo_dll_com_epartconnection_srv_stdXml.
    /// </summary>
    [WebServiceBinding(Name = "stdXmlSoap", Namespace = "http://tempuri.org/")]
    public class stdXml : SoapHttpClientProtocol
    {
        public stdXml()
        {
            // The endpoint is read from application settings at construction, so it can be changed
            // in configuration without rebuilding.
            this.Url = global::jalrivo.dll.Properties.Settings.Default.jalrivo_dll_com_epartconnection_srv_stdXml;
        }

        [SoapDocumentMethod("http://tempuri.org/ProcessRequestFromClient", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ProcessRequestFromClient(string xmlRequest, string sessionID)
        {
            // Invoke sends the arguments in this order as the wrapped literal message; results[0]
            // holds the reply.
            object[] results = this.Invoke("ProcessRequestFromClient", new object[] { xmlRequest, sessionID });
            return ((string)(results[0]));
        }
    }
}
