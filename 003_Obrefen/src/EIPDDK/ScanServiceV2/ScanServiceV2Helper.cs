/*
 * Wraps one ScanService SOAP proxy for the shared web-service base class: the constructor sets up
 * the proxy and records its WSDL version and service path, GetWebService hands that same proxy to
 * the base, and each public method forwards a request to it. SOAP faults and format errors from
 * the proxy are converted by ParseSoapException or ParseFormatException and rethrown, so callers
 * get those results instead of the raw exceptions. MTOM stays off except while GetImageFile runs.
 */
using System;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Runtime;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Messaging;

namespace Obrefen.EIPDDK.ScanServiceV2 {
    public class ScanServiceV2Helper : Obrefen.EIPDDK.Globals.WebService
    {
        ScanService ServiceProxy = new ScanService();

        public ScanServiceV2Helper()
        {
            // Only GetImageFile turns MTOM on, and only for its own call.
            ServiceProxy.RequireMtom = false;
            // The WSDL version is read once, when the helper is built.
            sWSDLVersion = ServiceProxy.GetWSDLVersion();
            sWebserviceLocation = "webservices/ScanService/2";
        }
        
        protected override WebServicesClientProtocol GetWebService()
        {
            // The base class gets the same proxy instance, so any setting made on it here applies
            // there too.
            return ServiceProxy;
        }
        public GetInterfaceVersionResponseType GetInterfaceVersion()
        {
            try
            {      return ServiceProxy.GetInterfaceVersion(new GetInterfaceVersionRequest());
            }
            catch (SoapException e)
            {
                // Only SOAP faults are converted here; a FormatException from this call passes
                // through unchanged.
                throw ParseSoapException(e, null);
            }
        }

        public InitiateScanResponseType InitiateScanJobWithTemplate(InitiateScanWithTemplateRequest ScanWithTemplateRequest)
        {
            try
            {
                return ServiceProxy.InitiateScanJobWithTemplate(ScanWithTemplateRequest);
            }
            catch (FormatException e)
            {
                throw ParseFormatException(e);
            }
            catch (SoapException e)
            {
                throw ParseSoapException(e, null);
            }
        }
        public InitiateScanResponseType InitiateScanJob(InitiateScanWithTicketRequest InitiateScanWithTicketRequest)
        {
            try
            {
                return ServiceProxy.InitiateScanJob(InitiateScanWithTicketRequest);
            }
            catch (FormatException e)
            {
                throw ParseFormatException(e);
            }
            catch (SoapException e)
            {
                throw ParseSoapException(e, null);
            }
        }
        public GetImageFileResponse GetImageFile(GetImageFileRequest ImageFileRequest)
        {
            // The flag lives on the shared proxy, so any other call made through this helper
            // before the finally block runs also uses MTOM.
            ServiceProxy.RequireMtom = true;
            GetImageFileResponse ret = null;
            try
            {
                ret = ServiceProxy.GetImageFile(ImageFileRequest);
            }
            catch (FormatException e1)
            {
                throw ParseFormatException(e1);
            }
            catch (SoapException e)
            {
                throw ParseSoapException(e, null);
            }
            finally
            {
                // Resetting in finally keeps MTOM off for later calls even when the request
                // throws.
                ServiceProxy.RequireMtom = false;
            }
            return ret;
        }

    }

}
