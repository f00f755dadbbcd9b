/*
 * Wraps the access-configuration SOAP proxy behind the shared WebService base class so callers can
 * read and change access and accounting-method settings. The constructor turns MTOM off and
 * selects SOAP 1.1. It stores the proxy's reported WSDL version, the service path and the schema
 * version in inherited fields, and marks the service as requiring login. Each public method
 * forwards one request to the single proxy instance, and configuration payload objects are
 * converted to or from XML on the way through. Depending on the method, a SOAP fault is either
 * passed to the inherited ParseSoapException or rethrown as the original SoapException.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security.Tokens;
using Obrefen.EIPDDK.Globals;

namespace Obrefen.EIPDDK.AccessConfig
{
    public class AccessConfigHelper : Obrefen.EIPDDK.Globals.WebService
    {
        /// <summary>
        /// Every call goes through this one proxy, and GetWebService hands the base class this same
        /// instance, so the settings made in the constructor apply to all requests.
        /// </summary>
        private AccessConfigService ServiceProxy = new AccessConfigService();

        public AccessConfigHelper()
        {
            ServiceProxy.RequireMtom = false;

            #region Inherited variables

            // The WSDL version comes from the proxy when the helper is constructed, not from a
            // constant like the schema version below.
            this.sWSDLVersion = ServiceProxy.GetWSDLVersion();
            this.sWebserviceLocation = @"webservices/office/accessconfig/1/";
            this.sSchemaVersion = "1.3.1";
         
            #endregion
            ServiceProxy.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap11;
            // Sets the inherited flag that marks this service as one that needs a login.
            bRequiresLogin = true;
        }

        /// <summary>
        /// Returns the WS Client
        /// </summary>
        /// <returns>WS Client</returns>
        protected override WebServicesClientProtocol GetWebService()
        {
            return ServiceProxy;
        }

        /// <summary>
        /// The root element of the parsed fault detail picks the case: the four listed fault names
        /// become a plain Exception that keeps only the SOAP message, and any other name returns
        /// the original SoapException. detailDoc must have a document element, because its
        /// LocalName is read directly.
        /// </summary>
        protected override Exception HandleSoapException(SoapException soapExc, string regName, XmlDocument detailDoc)
        {
            switch (detailDoc.DocumentElement.LocalName)
            {
                case "InvalidArgumentException":
                    return new Exception(soapExc.Message);
                case "AccountingMethodNotFoundException":
                    return new Exception(soapExc.Message);
                case "AccountingMethodNotSelectedException":
                    return new Exception(soapExc.Message);
                case "FailedAuthenticationException":
                    return new Exception(soapExc.Message);
            }
            return soapExc;
        }

        public  InterfaceVersion GetInterfaceVersion()
        {

            try
            {
                return ServiceProxy.GetInterfaceVersion(new GetInterfaceVersionRequest());
            }
            catch (SoapException soapExc)
            {
                // The fault is translated through the inherited ParseSoapException, with no
                // registration name.
                throw ParseSoapException(soapExc, null);
            }

        }
           

        public GetAccessConfigInfoResponseElement[] GetAccessConfigInfo(GetAccessConfigInfoRequest request)
        {
            try
            {
                return ServiceProxy.GetAccessConfigInfo(request);
            }
            catch (SoapException soapExc)
            {
                throw ParseSoapException(soapExc, null);
            }

        }

        public VoidResponse SetAccessConfigInfo(SetAccessConfigInfoRequest request)
        {
            try
            {
                return ServiceProxy.SetAccessConfigInfo(request);
            }
            catch (SoapException soapExc)
            {
                // This method rethrows the SoapException itself instead of translating it, so
                // callers receive the raw fault.
                throw soapExc;
            }

        }

        public AccountingMethodConfigPayload GetAccountingMethodConfiguration()
        {
            try
            {
                AccountingMethodConfigPayload payload = new AccountingMethodConfigPayload();
                GetAccountingMethodConfigurationResponseType response = ServiceProxy.GetAccountingMethodConfiguration(new VoidRequest());
                // The response carries the configuration as XML, and ReadXml fills the new payload
                // object from it before it is returned.
                payload.ReadXml(response.AccessConfigSchema_AccountingMethodConfigurationPayload);
                return payload;
            }
            catch (SoapException soapExc)
            {
                throw ParseSoapException(soapExc, null);
            }

        }

        public void SetAccountingMethodConfiguration(AccountingMethodConfigPayload SetAccountingPayload)
        {
            try
            {
                SetAccountingMethodConfigurationRequestType request = new SetAccountingMethodConfigurationRequestType();
                // The caller's payload object is serialized with GenerateXml, and the request
                // sends that XML, not the object.
                request.AccessConfig_AccountingMethodConfigurationPayload = SetAccountingPayload.GenerateXml();
                ServiceProxy.SetAccountingMethodConfiguration(request);
            }
            catch (SoapException soapExc)
            {
                throw soapExc;
            
            }
        }



        public void SetAccessConfiguration(AccessConfigPayload SetAccessPayload)
        {
            try
            {
                SetAccessConfigurationRequestType request = new SetAccessConfigurationRequestType();
                request.AccessConfig_AccessConfigurationPayload = SetAccessPayload.GenerateXml();
                ServiceProxy.SetAccessConfiguration(request);
            }
            catch (SoapException soapExc)
            {
                throw soapExc;

            }
        }

        public AccessConfigPayload GetAccessConfiguration()
        {
            try
            {
                AccessConfigPayload payload = new AccessConfigPayload();
                GetAccessConfigurationResponseType response = ServiceProxy.GetAccessConfiguration(new VoidRequest());
                payload.ReadXml(response.AccessConfigSchema_AccessConfigurationPayload);
                return payload;
            }
            catch (SoapException soapExc)
            {
                // As with the setters, the raw SoapException reaches the caller untranslated.
                throw soapExc;
            }

        }
    }
}
