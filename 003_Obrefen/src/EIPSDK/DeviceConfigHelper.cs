/*
 * Reaches a device's configuration SOAP service for interface version, device information and
 * capabilities. The constructor creates the proxy with SOAP 1.1 and sets its WS-Addressing
 * destination from a caller-supplied path and device address, using https or http. Most query
 * methods pass SOAP faults to ParseSoapException, which turns known fault names in the detail XML
 * into readable exceptions. SSLCheck is a static certificate-validation callback that accepts a
 * server certificate only when no policy error is reported. Url reports the resolved destination,
 * and GetSchemaVersion returns a fixed string.
 */
using System;
using System.Xml;
using System.Net.Security;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services;
using System.Web.Services.Protocols;

using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3.Security.Tokens;
using Microsoft.Web.Services3.Design;

namespace Obrefen.EIPSDK
{
    public class DeviceConfigHelper
    {
        #region private constants
        private const string Fmt_Url = "https://{0}/webservices/office/device_configuration/1";
        private const string Fmt_noSSL_URL = "http://{0}/webservices/office/device_configuration/1";

        /// <summary>
        /// The WS-Addressing anonymous role URI, exposed publicly for callers.
        /// </summary>
        public const string anonymous = "http://schemas.xmlsoap.org/ws/2004/08/addressing/role/anonymous"; 
        #endregion

        #region private data
        private DeviceConfigurationService _deviceConfig;
        #endregion

        #region public methods
        public string GetWSDLVersion()
        {
            string version = String.Empty;

            // With no proxy, the result is an empty string instead of a call.
            if (_deviceConfig != null)
            {
                version = _deviceConfig.GetWSDLVersion();
            }

            return version;
        }
        public string GetSchemaVersion()
        {
            // The schema version is a fixed value, not queried from the device.
            string version = "1.4.7";

            return version;
        }
        public DeviceConfigHelper(string fmtUrl, string deviceAddr, bool useSSL)
        {
            _deviceConfig = new DeviceConfigurationService();

            _deviceConfig.SoapVersion = SoapProtocolVersion.Soap11;


            string fmtString = "";

            if (useSSL == true)
            {
                try
                {
                    fmtString = "https://{0}/" + fmtUrl;
                    _deviceConfig.Destination = new Microsoft.Web.Services3.Addressing.EndpointReference(
                                                                    new System.Uri(String.Format(fmtString, deviceAddr)));
                }
                catch (SoapException soapExc)
                {
                    throw ParseSoapException(soapExc, null);
                }
            }
            else
            {
                try
                {
                    fmtString = "http://{0}/" + fmtUrl;
                    _deviceConfig.Destination = new Microsoft.Web.Services3.Addressing.EndpointReference(
                                                new System.Uri(String.Format(fmtString, deviceAddr)));
                }
                catch (SoapException soapExc)
                {
                    throw ParseSoapException(soapExc, null);
                }
            }
        }

        /// <summary>
        /// Each of the three SslPolicyErrors flags is tested on its own, and any one of them
        /// returns false. For example, a name mismatch alone is rejected, and only
        /// SslPolicyErrors.None reaches the final true.
        /// </summary>
        public static bool SSLCheck(object sender,
                                    X509Certificate certificate,
                                    X509Chain chain,
                                    SslPolicyErrors sslPolicyErrors)
        {
            if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateChainErrors)
                    == SslPolicyErrors.RemoteCertificateChainErrors)
            {
                return false;
            }
            if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateNameMismatch)
                    == SslPolicyErrors.RemoteCertificateNameMismatch)
            {
                return false;
            }
            if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateNotAvailable)
                    == SslPolicyErrors.RemoteCertificateNotAvailable)
            {
                return false;
            }
            return true;
        }

	    public InterfaceVersion GetInterfaceVersion()
	    {
            // This call has no catch, so a fault reaches the caller as the raw SoapException.
            return _deviceConfig.GetInterfaceVersion(new GetInterfaceVersionRequest());
        }

        public DeviceInformationResponse GetDeviceInformation()
        {
            try
            {
                return _deviceConfig.GetDeviceInformation(new GetDeviceInformationRequest());
            }
            catch (SoapException soapExc)
            {
                throw ParseSoapException(soapExc, null);
            }
        }
        public GetDeviceCapabilitiesResponseType GetDeviceCapabilities()
        {
            try
            {
                return _deviceConfig.GetDeviceCapabilities(new VoidRequestType());
            }
            catch (SoapException soapExc)
            {
                // The fault is rethrown unchanged instead of being passed to ParseSoapException.
                throw soapExc;
            }

        }

        public string Url
        {
            get
            {
                // The constructor always sets Destination, so after construction this returns the
                // full absolute URI built there.
                return (_deviceConfig == null) ?
                        String.Empty : _deviceConfig.Destination.Address.Value.AbsoluteUri;
            }
        }
        #endregion

        #region private methods
        /// <summary>
        /// The detail's InnerXml is loaded as a standalone document, so it must have a single root
        /// element, and that root's name selects the case. A detail that fails to load returns an
        /// XmlException that wraps the original fault.
        /// </summary>
        private static Exception ParseSoapException(SoapException soapExc, string regName)
        {
            if ((soapExc.Detail != null) && !string.IsNullOrEmpty(soapExc.Detail.InnerXml))
            {
                XmlDocument doc;
                try
                {
                    doc = new XmlDocument();
                    doc.LoadXml(soapExc.Detail.InnerXml);
                }
                catch (Exception)
                {
                    return new XmlException("Unable to parse soap exception detail!", soapExc);
                }
                switch (doc.DocumentElement.LocalName)
                {
                    case "RegistrationExistsException":
                        // regName is inserted as given, and with the null passed in this class the
                        // message reads "Registration  exists."
                        return new Exception(string.Format("Registration {0} exists.", regName));
                    case "RegistryFullException":
                        return new Exception(soapExc.Message);
                    case "RegistrationNotFoundException":
                        return new Exception(string.Format("Registration {0} not found.", regName));
                    case "UnsupportedArgumentException":
                        // The text of every ApplicationType element anywhere in the detail is
                        // appended with a trailing space; for example, types A and B give
                        // "Unsupported App Type(s): A B ".
                        StringBuilder newMsg = new StringBuilder("Unsupported App Type(s): ");
                        foreach (XmlElement node in doc.SelectNodes("//ApplicationType"))
                        {
                            newMsg.Append(node.InnerText + " ");
                        }
                        return new Exception(newMsg.ToString());
                    case "InvalidArgumentException":
                        return new Exception(soapExc.Message);
                    case "InvalidChecksumException":
                        try
                        {
                            // A missing Checksum node or text that int.Parse rejects both fall to
                            // the catch and its generic message.
                            string chksumStr = doc.SelectSingleNode("//Checksum").InnerText;
                            int chksum = int.Parse(chksumStr);
                            return new Exception("Invalid checksum: " + chksum);
                        }
                        catch (Exception)
                        {
                            return new Exception("Invalid checksum (unable to parse).");
                        }
                    case "FailedAuthentication":
                        return new Exception(soapExc.Message);
                    case "InvalidStateException":
                        return new Exception(soapExc.Message);

                }
            }
            // The original SoapException is returned when there is no detail or when the fault
            // name is not one of the listed cases.
            return soapExc;
        } 
        #endregion
    }
}
