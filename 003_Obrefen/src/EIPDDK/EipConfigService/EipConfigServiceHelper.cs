/*
 * Wraps the EIP configuration SOAP proxy with thin get and set calls for browser state, browser
 * certificate-validation state and the list of web services. The constructor selects SOAP 1.2.
 * Connect points the proxy at a device address and attaches the credentials. The other methods
 * build a request, copy in any argument, and return the proxy's response unchanged, with no fault
 * handling.
 */
using System.Xml.Serialization;

using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security.Tokens;

namespace Obrefen.EIPDDK.EipConfigService
{
	#region Obrefen.EIPDDK.EipConfigService.EipConfigServiceHelper
	public class EipConfigServiceHelper
	{
		#region Private data
		private EipConfigService	ecsItem = new EipConfigService();
		private string				ServiceUrl = "http://{0}/webservices/EipConfig/1";
		#endregion

        #region Constructors
        public EipConfigServiceHelper()
		{
            ecsItem.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
		}
		#endregion

        #region Methods
        public void Connect(string SystemAddr, string User, string Password)
        {
            ecsItem.Url = string.Format(ServiceUrl, SystemAddr);

            // With PasswordOption.SendHashed, the WSE username token carries a password digest
            // instead of the plain password.
            UsernameToken Token =
                new UsernameToken(User, Password, PasswordOption.SendHashed);
            SoapContext context = ecsItem.RequestSoapContext;
            // Because existing tokens are cleared first, calling Connect again replaces the
            // credentials instead of adding a second token.
            context.Security.Tokens.Clear();
            context.Security.Tokens.Add(Token);
        }

		public GetInterfaceVersionResponseType GetInterfaceVersion()
        {
			GetInterfaceVersionRequestType request = new GetInterfaceVersionRequestType();
			
			return ecsItem.GetInterfaceVersion(request);
        }

		public GetEipBrowserStateResponseType GetEipBrowserState()
		{
			GetEipBrowserStateRequestType request = new GetEipBrowserStateRequestType();

			return ecsItem.GetEipBrowserState(request);
		}

		public SetEipBrowserStateResponseType SetEipBrowserState(string BrowserState)
		{
			SetEipBrowserStateRequestType request = new SetEipBrowserStateRequestType();
			// The state string is passed through as given, with no check here on its value.
			request.EipBrowserState = BrowserState;

			return ecsItem.SetEipBrowserState(request);
		}

		public GetEipBrowserCertValidationStateResponseType GetEipBrowserCertValidationState()
		{
			GetEipBrowserCertValidationStateRequestType request = new GetEipBrowserCertValidationStateRequestType();

			return ecsItem.GetEipBrowserCertValidationState(request);
		}

		public SetEipBrowserCertValidationStateResponseType SetEipBrowserCertValidationState(string BrowserCertState)
		{
			SetEipBrowserCertValidationStateRequestType request = new SetEipBrowserCertValidationStateRequestType();
			request.BrowserCertValidationState = BrowserCertState;

			return ecsItem.SetEipBrowserCertValidationState(request);
		}

		public WebServicesInfoElement[] GetWebServicesInfo()
		{
			GetWebServicesInfoRequestType request = new GetWebServicesInfoRequestType();

			return ecsItem.GetWebServicesInfo(request);
		}

		public SetWebServicesInfoResponseType SetWebServicesInfo(WebServicesInfoElement[] WebServices)
		{
			// The array goes straight to the proxy without a request wrapper, unlike the other
			// calls.
			return ecsItem.SetWebServicesInfo(WebServices);
		}
        #endregion
    }
	#endregion
}
