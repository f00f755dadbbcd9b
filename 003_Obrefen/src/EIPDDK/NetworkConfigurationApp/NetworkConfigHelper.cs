/*
 * Wraps a SOAP client proxy for one device's network configuration service, built once in the
 * constructor with the device address, credentials and a choice of HTTP or HTTPS. Every call goes
 * through that single shared proxy. GetProxy and SetProxy catch SoapException and rethrow whatever
 * ParseSoapException returns, which maps the fault detail's root element name to a plain Exception
 * with a readable message. GetInterfaceVersion lets faults propagate untouched.
 */
using System;
using System.Text;
using System.Xml;
using System.Web.Services.Protocols;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Security.Tokens;
using Microsoft.Web.Services3.Security.Utility;
using Obrefen.EIPDDK.NetworkConfigurationApp;

namespace Obrefen.EIPDDK.NetworkConfigurationApp
{
    public class NetworkConfigHelper
    {
        private const string Fmt_Url = @"https://{0}/webservices/XConfig-Network/01";
        private const string Fmt_noSSL_URL = @"http://{0}/webservices/XConfig-Network/01";
        private XConfigNetwork _proxy;
        
        public string Url
        {
            get { return (_proxy == null) ? "" : _proxy.Destination.Address.Value.AbsoluteUri; }
        }

        public NetworkConfigHelper(string fmtUrl, string deviceAddr, string username, string password, Boolean useSSL)
        {

            _proxy = new XConfigNetwork();
            _proxy.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;

            string tmp_FMT_URL;
            if (useSSL)
            {
                tmp_FMT_URL = @"https://{0}/" + fmtUrl;
                _proxy.Destination = new Microsoft.Web.Services3.Addressing.EndpointReference(new Uri(String.Format(tmp_FMT_URL, deviceAddr)));
            }
            else
            {
                tmp_FMT_URL = @"http://{0}/" + fmtUrl;
                _proxy.Destination = new Microsoft.Web.Services3.Addressing.EndpointReference(new Uri(String.Format(tmp_FMT_URL, deviceAddr)));
            }
            // SendHashed sends a digest of the password in the token rather than the password
            // text.
            UsernameToken token = new UsernameToken(username, password, PasswordOption.SendHashed);

            // Define a policy to match these tokens
            Policy policyOne = new Policy();
            policyOne.Assertions.Add(new UsernameOverTransportAssertion());
            // The policy and the credential are both attached to _proxy, so every later call on
            // this instance is sent with the same token.
            _proxy.SetPolicy(policyOne);

            _proxy.SetClientCredential<UsernameToken>(token);

        }


        public GetInterfaceVersionResponseType GetInterfaceVersion()
        {
            return _proxy.GetInterfaceVersion(new GetInterfaceVersionRequestType());
        }

        public GetProxyResponseType GetProxy()
        {
            try
            {
                return _proxy.GetProxy(new GetProxyRequestType());
            }
            catch (SoapException soapExc)
            {
                throw ParseSoapException(soapExc, null);
            }
        }

        public SetProxyResponseType SetProxy(SetProxyRequestType setProxyRequest)
        {
            try
            {
                return _proxy.SetProxy( setProxyRequest );
            }
            catch (SoapException soapExc)
            {
                throw ParseSoapException(soapExc, null);
            }
        }

        /// <summary>
        /// Builds and returns an exception rather than throwing it, so callers decide to throw.
        /// Both callers pass null for regName, so the registration messages format with an empty
        /// name, for example "Registration  exists.".
        /// </summary>
        private static Exception ParseSoapException(SoapException soapExc, string regName)
        {
            Exception exception;

            // A null or empty detail gives nothing to classify, so the original SoapException is
            // returned as is.
            if ((soapExc.Detail != null) && !string.IsNullOrEmpty(soapExc.Detail.InnerXml))
            {
                XmlDocument xmlDoc;
                
                try
                {
                    xmlDoc = new XmlDocument();
                    // With no resolver, LoadXml resolves no external DTDs or entities named in the
                    // detail.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.LoadXml(soapExc.Detail.InnerXml);
                }
                catch (Exception)
                {
                    // Malformed detail XML is reported as an XmlException, with the SoapException
                    // kept as its inner exception.
                    return new XmlException("Unable to parse soap exception detail!", soapExc);
                }

                // LocalName ignores any namespace prefix on the root element.
                switch (xmlDoc.DocumentElement.LocalName)
                {
                    case "RegistrationExistsException":
                        exception = new Exception(
                            String.Format("Registration {0} exists.", regName ));
                        break;

                    case "RegistryFullException":
                        exception = new Exception(soapExc.Message);
                        break;

                    case "RegistrationNotFoundException":
                        exception = new Exception(
                            String.Format("Registration {0} not found.",regName));
                        break;
                    case "UnsupportedArgumentException":
                        StringBuilder sb = new StringBuilder("Unsupported App Type(s): ");
                        // The unprefixed XPath matches only direct ApplicationType children that
                        // have no namespace. Two children "Scan" and "Print" give "Unsupported App
                        // Type(s): Scan Print " with a trailing space.
                        foreach (XmlElement appType in xmlDoc.DocumentElement.SelectNodes("ApplicationType"))
                        {
                            sb.Append(appType.InnerText + " ");
                        }
                        exception = new Exception(sb.ToString());
                        break;

                    case "InvalidArgumentException":
                        exception = new Exception(soapExc.Message);
                        break;

                    case "InvalidChecksumException":
                        try
                        {
                            // A missing Checksum node makes InnerText throw on null, and
                            // non-integer text makes Int32.Parse throw. Both fall back to the
                            // unparsed message.
                            string checkSum = xmlDoc.SelectSingleNode("//Checksum").InnerText;
                            int parsedCheckSum = Int32.Parse(checkSum);
                            exception = new Exception("Invalid checksum: " + parsedCheckSum);
                        }
                        catch (Exception)
                        {

                            exception = new Exception("Invalid checksum (unable to parse).");
                        }
                        break;

                    case "FailedAuthentication":
                        exception = new Exception(soapExc.Message);
                        break;

                    case "InvalidStateException":
                        exception = new Exception(soapExc.Message);
                        break;

                    default:
                        // Unrecognised fault names keep the original SoapException, so callers
                        // rethrow it unchanged.
                        exception = soapExc;
                        break;
                }
            }
            else
            {
                exception = soapExc;
            }
            return exception;
        }
    }
}
