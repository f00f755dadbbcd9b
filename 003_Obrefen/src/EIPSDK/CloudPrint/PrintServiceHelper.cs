/*
 * Wraps the print service proxy so that SOAP faults from its calls are rethrown through the base
 * class's ParseSoapException. The constructor sets up the proxy and records its WSDL version and
 * service path in the base class's fields, and GetWebService hands the same proxy back to the base
 * class.
 */
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;
using System.Web.Services.Protocols;
using Obrefen.EIPDDK.Globals;

namespace Obrefen.EIPSDK.CloudPrint
{
    public class PrintServiceHelper : WebService
    {
        WSPrintServiceService ServiceProxy = new WSPrintServiceService();

        public PrintServiceHelper()
        {
            // MTOM is switched off on the proxy before any call is made.
            ServiceProxy.RequireMtom = false;
            sWSDLVersion = ServiceProxy.GetWSDLVersion();
            sWebserviceLocation = "webservices/WS-PrintService/1"; 
        }

        protected override WebServicesClientProtocol GetWebService()
        {
          return ServiceProxy;
        }

        public GetInterfaceVersionResponseType GetInterfaceVersion()
        {
            try
            {
                return ServiceProxy.GetInterfaceVersion(new GetInterfaceVersionRequestType());
            }
            catch (SoapException e)
            {
                // Only SoapException is converted here; any other exception passes through
                // unchanged.
                throw ParseSoapException(e, null);
            }
        }

        public InitiatePrintJobURLResponseType InitiatePrintJobURL(InitiatePrintJobURLRequestType InitiatePrintJobURLRequest)
        {
            try
            {
                return ServiceProxy.InitiatePrintJobURL(InitiatePrintJobURLRequest);
            }
            catch (SoapException e)
            {
                throw ParseSoapException(e, null);
            }
        }

    }
}
