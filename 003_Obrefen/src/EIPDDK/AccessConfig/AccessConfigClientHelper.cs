using System;
using System.Web.Services.Protocols;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Web.Services;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Addressing.Writers;
using Microsoft.Web.Services3.Addressing.Readers;
using Microsoft.Web.Services3.Addressing.Headers;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security.Tokens;
using System.Xml;
using System.Xml.Serialization;
using Obrefen.EIPDDK.EIPXMLValidator;

namespace Obrefen.EIPDDK.AccessConfig
{
	public class AccessConfigClientHelper
	{
		private const string Fmt_Url = "https://{0}/webservices/office/accessconfig/1/";
        private const string Fmt_noSSL_URL = "http://{0}/webservices/office/accessconfig/1/";

        EIPXML EipXmlInterface = new EIPXML();

		private AccessConfigService _accessConfigService;

        public bool SendBlankValues
        {
            set
            {
                EipXmlInterface.SendBlankValues = value;
            }

            get
            {
                return EipXmlInterface.SendBlankValues;
            }
        }

		/****************************************************************
		 * METHOD : GetWSDLVersion
		 * DESCRIPTION : returns the version of the AccessConfig WSDL
		 * returns the wsdl version as a string
		 * ***************************************************************/
		/// <summary>		
		/// Gets the version of the AccessConfig WSDL reported by the device
		/// </summary>
		/// <returns>string representation of the version of the AccessConfig WSDL,   returns empty string when not connected</returns>
		/// <remarks> The version of the AccessConfig WSDL. </remarks>
		public string GetWSDLVersion()
		{
			String returnResponse = "";

			if(_accessConfigService != null)
			{
                returnResponse = _accessConfigService.GetWSDLVersion();
			}

			return returnResponse;
		}

        /****************************************************************
		 * METHOD : GetSchemaVersion
		 * DESCRIPTION : returns the version of the AccessConfig Schema
		 * returns the Schema version as a string
		 * ***************************************************************/
        /// <summary>		
        /// Gets the version of the AccessConfig Schema that this helper will set and return XML based on  
        /// </summary>
        /// <returns>string representation of the version of the AccessConfig Schema</returns>
        /// <remarks> The version of the AccessConfig Schema. </remarks>
        public string GetSchemaVersion()
        {
            String returnResponse = "1.3.1";

            return returnResponse;

        }

		#region Constructors
		public AccessConfigClientHelper()
		{
			_accessConfigService = new AccessConfigService();

            // *default is 1.1
            _accessConfigService.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap11;

        }
		public AccessConfigClientHelper(string deviceAddr, string username, string password, bool useSSL)
		{
			Connect(deviceAddr, username, password, useSSL);
		}

		public void Connect(string deviceAddr, string username, string password, bool useSSL)
		{

			_accessConfigService = new AccessConfigService();

            // *default is 1.1
            _accessConfigService.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap11;

            if (useSSL)
                _accessConfigService.Destination = new EndpointReference(new Uri(string.Format(Fmt_Url, deviceAddr)));
            else
                _accessConfigService.Destination = new EndpointReference(new Uri(string.Format(Fmt_noSSL_URL, deviceAddr)));

			UsernameToken usernameToken = new UsernameToken(username, password, PasswordOption.SendHashed);
			SoapContext reqCtx = _accessConfigService.RequestSoapContext;
			reqCtx.Security.Tokens.Add(usernameToken);


		}
		#endregion

		public string Url
		{
			get
			{
				return _accessConfigService == null ? "" : _accessConfigService.Destination.Address.Value.AbsoluteUri;
			}
		}

		#region Methods
		public InterfaceVersion GetInterfaceVersion()
		{
			try
			{
				return _accessConfigService.GetInterfaceVersion(new GetInterfaceVersionRequest());
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				throw e;
			}

		}

		/// <summary>
		/// Gets information about a previously registered access application
		/// </summary>
		/// <remarks><p>Use this method to where actions can be set for the SDK application</p></remarks>
		/// <param name="request">GetAccessConfigInfoRequest</param>
		/// <returns>Information about the previously registered access application</returns>
		public GetAccessConfigInfoResponseElement[] GetAccessConfigInfo(GetAccessConfigInfoRequest request)
		{
			try
			{
				return _accessConfigService.GetAccessConfigInfo(request);
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				throw ParseSoapException(e, null);
			}
		}

		/// <summary>
		/// Sets the access application configuration for an Device
		/// </summary>
		/// <remarks><p>Use this method to set the where actions can be set for the SDK application</p></remarks>
		/// <param name="request">SetAccessConfigInfoRequest</param>
		/// <returns>VoidResponse</returns>
		public VoidResponse SetAccessConfigInfo(SetAccessConfigInfoRequest request)
		{

			try
			{
				return _accessConfigService.SetAccessConfigInfo(request);
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				throw e;
			}
		}
		#endregion

		/// <summary>
		/// Returns the current AccountingMethodConfigPayload
		/// </summary>
		/// <remarks>Use AccountingMethodConfigPayload to read or write the SDK accounting configuration and pass this object to the printer</remarks>
		/// <returns>AccountingMethodConfigPayload</returns>
		public Globals.AccountingMethodConfigPayload GetAccountingMethodConfiguration()
		{
			try
			{
                Globals.AccountingMethodConfigPayload payload = new Globals.AccountingMethodConfigPayload();
				GetAccountingMethodConfigurationResponseType response = _accessConfigService.GetAccountingMethodConfiguration(new VoidRequest());
                payload.ReadXml(response.AccessConfigSchema_AccountingMethodConfigurationPayload);
				return payload;
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				throw ParseSoapException(e, null);
			}
		}

		/// <summary>
		/// Sets the accounting method configuration
		/// </summary>
		/// <remarks>Use GetAccountingMethodConfiguration to return the current setting. </remarks>
		/// <param name="SetAccountingPayload">The accounting configuration to send to the device</param>
		public void SetAccountingMethodConfiguration(Globals.AccountingMethodConfigPayload SetAccountingPayload)
		{
			try
			{
				SetAccountingMethodConfigurationRequestType request = new SetAccountingMethodConfigurationRequestType();

                request.AccessConfig_AccountingMethodConfigurationPayload = SetAccountingPayload.GenerateXml();

				_accessConfigService.SetAccountingMethodConfiguration(request);
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Sets the access application configuration
		/// </summary>
		/// <remarks>Use GetAccessConfiguration to return the current setting. </remarks>
		/// <param name="SetAccessPayload">The access configuration to send to the device</param>
		public void SetAccessConfiguration(Globals.AccessConfigPayload SetAccessPayload)
		{
			try
			{
				SetAccessConfigurationRequestType request = new SetAccessConfigurationRequestType();

                request.AccessConfig_AccessConfigurationPayload = SetAccessPayload.GenerateXml();

				_accessConfigService.SetAccessConfiguration(request);
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Retrieve the current AccessConfigPayload
		/// </summary>
		/// <remarks>Use AccessConfigPayload to read or write the SDK device configuration and pass this object to the Device</remarks>
		/// <returns>AccessConfigPayload</returns>
		public Globals.AccessConfigPayload GetAccessConfiguration()
		{
			try
			{
                Globals.AccessConfigPayload payload = new Globals.AccessConfigPayload();
				GetAccessConfigurationResponseType response = _accessConfigService.GetAccessConfiguration(new VoidRequest());
                payload.ReadXml(response.AccessConfigSchema_AccessConfigurationPayload);
				return payload;
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				throw e;
			}
		}

		#region private methods

		private static System.Exception ParseSoapException(System.Web.Services.Protocols.SoapException soapExc, string regName)
		{
			if (soapExc.Detail == null || string.IsNullOrEmpty(soapExc.Detail.InnerXml))
			{
				return soapExc;
			}

			System.Xml.XmlDocument doc;

			try
			{
				doc = new System.Xml.XmlDocument();
				doc.LoadXml(soapExc.Detail.InnerXml);
			}
			catch (Exception)
			{
				return new System.Xml.XmlException("Unable to parse soap exception detail!", soapExc);
			}

			string localname = doc.DocumentElement.LocalName;

			switch (localname)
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
		#endregion
	}
}



#region EIP Reg

/// <summary>
/// Creates an EIP Registration XML document.
/// </summary>
[XmlTypeAttribute(Namespace = "http://tempuri.org/XMLSchema_EIP_Reg.xsd"),
XmlRootAttribute(Namespace = "http://tempuri.org/XMLSchema_EIP_Reg.xsd", IsNullable = false)]
public class Eip_Reg
{
	public string ApplicationName;
	public string Description;
	public string VendorName;
	public Eip_RegUrls Urls;
}

[XmlTypeAttribute(Namespace = "http://tempuri.org/XMLSchema_EIP_Reg.xsd")]
public class Eip_RegUrls
{
	public string ApplicationUrl;
	public string LargeIconUrl;
	public string ToolsIconUrl;
	public string SmallIconUrl;
	public string DescriptionUrl;
}

#endregion
