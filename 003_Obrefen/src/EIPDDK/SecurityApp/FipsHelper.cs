/*
 * Wraps two SOAP client bindings for a device's XConfig security web service: _proxy handles the
 * security configuration, audit log, interface version, SSL status and FIPS calls, and _sslBinding
 * handles the certificate calls. The constructor points both bindings at the same address, over
 * https or http, and gives each a username token. _proxy gets its token through a policy and a
 * client credential; _sslBinding gets it through its request SOAP context. Each public operation
 * calls one service method and turns a SoapException into a plainer exception through
 * ParseSoapException. Calls that receive binary data switch MTOM on for that call only and rebuild
 * a FormatException into an InvalidArgumentException-style fault.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;

using VersionSelector;
using Obrefen.EIPDDK.Globals;

namespace Obrefen.EIPDDK.SecurityApp
{
    public class FipsHelper
    {
        #region Initialization
        #region Variables
        const string Fmt_Url = "https://{0}/webservices/XConfig-Security/1/";
        const string Fmt_noSSL_URL = "http://{0}/webservices/XConfig-Security/1/";
        /// <summary>
        /// Both bindings are created once in the constructor, and every later call on this instance
        /// reuses them, including their RequireMtom setting.
        /// </summary>
        XConfigSecurityBinding _proxy;
        XConfigSslBinding _sslBinding;

        #endregion

        #region GetAPIVersion
        public String GetWSDLVersion()
        {

            // With no proxy this returns the empty string, not null.
            String version = "";

            if (_proxy != null)
            {
                version = _proxy.GetWSDLVersion();
            }
            return version;
        }

        public string GetSchemaVersion()
        {
            // Fixed value held in this class; the device is not asked.
            string version = "1.0.4";
            return version;
        }

        #endregion

        //------------------------------------- Constructor -------------------------------------
        public FipsHelper(string deviceAddr, string username, string password, Boolean useSSL)
        {

            _sslBinding = new XConfigSslBinding();
            // Both bindings speak SOAP 1.2.
            _sslBinding.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;

            _proxy = new XConfigSecurityBinding();
            _proxy.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;

            if (useSSL)
            {
                // Only _sslBinding also gets Url set; the Url property of this class reads
                // _proxy's Destination instead.
                _proxy.Destination = new Microsoft.Web.Services3.Addressing.EndpointReference(new Uri(string.Format(Fmt_Url, deviceAddr)));
                _sslBinding.Destination = new Microsoft.Web.Services3.Addressing.EndpointReference(new Uri(string.Format(Fmt_Url, deviceAddr)));
                _sslBinding.Url = string.Format(Fmt_Url, deviceAddr);

            }
            else
            {
                _proxy.Destination = new Microsoft.Web.Services3.Addressing.EndpointReference(new Uri(string.Format(Fmt_noSSL_URL, deviceAddr)));
                _sslBinding.Destination = new Microsoft.Web.Services3.Addressing.EndpointReference(new Uri(string.Format(Fmt_noSSL_URL, deviceAddr)));
                _sslBinding.Url = string.Format(Fmt_noSSL_URL, deviceAddr);
            }

            // With SendHashed the password is sent as a digest built from it, not as plain text.
            Microsoft.Web.Services3.Security.Tokens.UsernameToken token = new Microsoft.Web.Services3.Security.Tokens.UsernameToken(
                username, password, Microsoft.Web.Services3.Security.Tokens.PasswordOption.SendHashed);

            Microsoft.Web.Services3.Design.Policy policy = new Microsoft.Web.Services3.Design.Policy();

            // _sslBinding takes the token directly in its current request context, while _proxy
            // receives it through the policy and client credential below.
            Microsoft.Web.Services3.SoapContext sc = _sslBinding.RequestSoapContext;

            sc.Security.Tokens.Add(token);

            // The policy holds a single username-over-transport assertion, and SetClientCredential
            // supplies the token that this assertion sends.
            policy.Assertions.Add(new Microsoft.Web.Services3.Design.UsernameOverTransportAssertion());
            _proxy.SetPolicy(policy);

            _proxy.SetClientCredential<Microsoft.Web.Services3.Security.Tokens.UsernameToken>(token);

            // A WebProxy with no address makes requests go straight to the device rather than
            // through a configured proxy.
            WebProxy wp = new WebProxy();
            _proxy.Proxy = wp;

        }

        public string Url
        {
            get
            {
                return (_proxy == null ? "" : _proxy.Destination.Address.Value.AbsoluteUri);
            }
        }

        public void GetEmbedSecurityConfiguration(SecurityPayload Settings)
        {
            // A null Settings returns at once, and no request is sent.
            if (Settings == null)
            {
                return;
            }

            // This placeholder is replaced by the call's result; it is never read if the call
            // throws.
            GetEmbeddedSecurityConfigResponseArgs result = new GetEmbeddedSecurityConfigResponseArgs();

            try
            {
                result = _proxy.GetEmbeddedSecurityConfiguration(new VoidRequestType());
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw ParseSoapException(ex, null);
            }
            // Settings parses the returned payload itself and reports problems through ReadError
            // rather than by throwing.
            Settings.ReadXml(result.EmbeddedSecurityConfigSchema_EmbeddedSecurityConfigPayload);
            if (Settings.ReadError != "")
            {
                throw new Exception(Settings.ReadError); //Readpayload error. Data has format issue.
            }
        }

        public void SetEmbedSecurityConfiguration(SecurityPayload Settings)
        {

            // Unlike the getter, Settings is not checked for null here, so GenerateXml is reached
            // before any request is built.
            SetEmbeddedSecurityConfigRequestArgs request = new SetEmbeddedSecurityConfigRequestArgs();
            request.EmbeddedSecurityConfigSchema_EmbeddedSecurityConfigPayload = Settings.GenerateXml();
            // A fixed type string is sent with every set request.
            request.EmbeddedSecurityType = "McAfee";

            try
            {
                _proxy.SetEmbeddedSecurityConfiguration(request);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw ParseSoapException(ex, null);
            }
        }

        public Byte[] GetAuditLog()
        {
            GetAuditLogResponseType result = null;

            try
            {
                // MTOM is enabled so the log bytes can arrive as a binary attachment; the finally
                // block turns it off so later _proxy calls use plain SOAP again.
                _proxy.RequireMtom = true;
                result = _proxy.GetAuditLog(new GetAuditLogRequestType());
                return result.Bytes;
            }
            catch (FormatException)
            {
                #region handle invalid parameter exception
                // A FormatException from the call is rebuilt as a SoapException whose detail holds
                // a single InvalidArgumentException element, so ParseSoapException maps it to an
                // exception carrying soapfault as its message.
                System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                System.Xml.XmlNode detail = document.CreateNode(System.Xml.XmlNodeType.Element,
                                                                 System.Web.Services.Protocols.SoapException.DetailElementName.Name,
                                                                 System.Web.Services.Protocols.SoapException.DetailElementName.Namespace);
                System.Xml.XmlNode specificError = document.CreateNode(System.Xml.XmlNodeType.Element,
                                                                        "InvalidArgumentException",
                                                                        System.Web.Services.Protocols.SoapException.DetailElementName.Namespace);
                detail.AppendChild(specificError);

                // This default message is kept when the traced incoming XML cannot be loaded;
                // otherwise the message becomes the concatenated text of that document's root
                // element.
                string soapfault = "One or more arguments were incorectly specified.";
                try
                {
                    document.LoadXml(TraceSoapMessage.CASoapMessage.XMLIn);
                    soapfault = document.DocumentElement.InnerText;
                }
                catch
                {
                }
                // The fault code name and the actor are left empty; only the message and detail
                // matter to ParseSoapException.
                throw ParseSoapException(new System.Web.Services.Protocols.SoapException(soapfault,
                                                                                          new System.Xml.XmlQualifiedName(""),
                                                                                          "", detail), null);
                #endregion
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw ParseSoapException(ex, null);
            }
            finally
            {
                _proxy.RequireMtom = false;
            }
        }

        public GetInterfaceVersionResponseType GetInterfaceVersion()
        {
            try
            {
                // Each interface version query sends an empty request object.
                return _proxy.GetInterfaceVersion(new GetInterfaceVersionRequestType());
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw ParseSoapException(ex, null);
            }
        }

        public GetInterfaceVersionResponseType GetInterfaceVersionClient()
        {
            try
            {
                return _proxy.GetInterfaceVersionClient(new GetInterfaceVersionRequestType());
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw ParseSoapException(ex, null);
            }
        }

        public GetSSLStatusResponseType GetSSLStatus()
        {
            try
            {
                return _proxy.GetSSLStatus(new GetSSLStatusRequestType());
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw ParseSoapException(ex, null);
            }
        }

        public SetSSLStatusResponseType SetSSLStatus(Boolean bRequest)
        {
            try
            {
                SetSSLStatusRequestType SSLStatusReq = new SetSSLStatusRequestType();
                // ProvidedData carries the SSL state the caller asks the device to set.
                SSLStatusReq.ProvidedData = bRequest;
                return _proxy.SetSSLStatus(SSLStatusReq);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw ParseSoapException(ex, null);
            }
        }

        public GetFIPSModeResponseType GetFIPSMode()
        {
            try
            {
                GetFIPSModeRequestType SSLFIPSReq = new GetFIPSModeRequestType();
                // A new empty request is sent here.
                return _proxy.GetFIPSMode(new GetFIPSModeRequestType());
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw ParseSoapException(ex, null);
            }
        }

        public GetFIPSCapabilityResponseType GetFIPSCapability()
        {
            try
            {
                GetFIPSCapabilityRequestType SSLFIPSReq = new GetFIPSCapabilityRequestType();
                // The capability query also sends an empty request.
                return _proxy.GetFIPSCapability(SSLFIPSReq);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw ParseSoapException(ex, null);
            }
        }


        public CreateSelfSignedCertificateResponseType CreateSelfSignedCertificate(CreateSelfSignedCertificateRequestType SSLReq)
        {
            try
            {
                // Certificate calls go through _sslBinding, which has its own MTOM flag; the
                // finally block resets it after success or failure.
                _sslBinding.RequireMtom = true;
                string test = _sslBinding.Url;
                return _sslBinding.CreateSelfSignedCertificate(SSLReq);
            }

            catch (FormatException)
            {
                #region handle invalid parameter exception
                // Same FormatException rebuild as in GetAuditLog, so callers see one message style
                // for malformed replies.
                System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                System.Xml.XmlNode detail = document.CreateNode(System.Xml.XmlNodeType.Element,
                                                                 System.Web.Services.Protocols.SoapException.DetailElementName.Name,
                                                                 System.Web.Services.Protocols.SoapException.DetailElementName.Namespace);
                System.Xml.XmlNode specificError = document.CreateNode(System.Xml.XmlNodeType.Element,
                                                                        "InvalidArgumentException",
                                                                        System.Web.Services.Protocols.SoapException.DetailElementName.Namespace);
                detail.AppendChild(specificError);

                string soapfault = "One or more arguments were incorectly specified.";
                try
                {
                    document.LoadXml(TraceSoapMessage.CASoapMessage.XMLIn);
                    soapfault = document.DocumentElement.InnerText;
                }
                catch
                {
                }
                throw ParseSoapException(new System.Web.Services.Protocols.SoapException(soapfault,
                                                                                          new System.Xml.XmlQualifiedName(""),
                                                                                          "", detail), null);
                #endregion
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw ParseSoapException(ex, null);
            }
            finally
            {
                _sslBinding.RequireMtom = false;
            }

        }

        public GetServerCertificateResponseType GetServerCertificate()
        {
            try
            {
                // The server certificate is fetched over _sslBinding with MTOM on, so the reply
                // can carry binary data.
                _sslBinding.RequireMtom = true;
                return _sslBinding.GetServerCertificate(new GetServerCertificateRequestType());
            }

            catch (FormatException)
            {
                #region handle invalid parameter exception
                // Same rebuild as above: the fault text comes from the traced incoming message
                // when it parses.
                System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                System.Xml.XmlNode detail = document.CreateNode(System.Xml.XmlNodeType.Element,
                                                                 System.Web.Services.Protocols.SoapException.DetailElementName.Name,
                                                                 System.Web.Services.Protocols.SoapException.DetailElementName.Namespace);
                System.Xml.XmlNode specificError = document.CreateNode(System.Xml.XmlNodeType.Element,
                                                                        "InvalidArgumentException",
                                                                        System.Web.Services.Protocols.SoapException.DetailElementName.Namespace);
                detail.AppendChild(specificError);

                string soapfault = "One or more arguments were incorectly specified.";
                try
                {
                    document.LoadXml(TraceSoapMessage.CASoapMessage.XMLIn);
                    soapfault = document.DocumentElement.InnerText;
                }
                catch
                {
                }
                throw ParseSoapException(new System.Web.Services.Protocols.SoapException(soapfault,
                                                                                          new System.Xml.XmlQualifiedName(""),
                                                                                          "", detail), null);
                #endregion
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw ParseSoapException(ex, null);
            }
            finally
            {
                _sslBinding.RequireMtom = false;
            }
        }
        #endregion Initialization

        #region private method

        /// <summary>
        /// Returns the exception rather than throwing it, so each caller writes "throw
        /// ParseSoapException(...)". A missing or empty detail returns soapExc unchanged.
        /// </summary>
        private static System.Exception ParseSoapException(System.Web.Services.Protocols.SoapException soapExc, string regName)
        {
            if (soapExc.Detail == null || string.IsNullOrEmpty(soapExc.Detail.InnerXml))
                return soapExc;

            System.Xml.XmlDocument xmlDetail;
            try
            {
                xmlDetail = new System.Xml.XmlDocument();
                // The detail's inner XML must form one well-formed document; if it does not, for
                // example with two sibling elements at the top, an XmlException wrapping the
                // original is returned.
                xmlDetail.LoadXml(soapExc.Detail.InnerXml);
            }
            catch (Exception)
            {
                return new System.Xml.XmlException("Unable to parse soap exception detail!", soapExc);
            }

            // The case is chosen by the local name of the detail's first element, so any namespace
            // prefix on it is ignored.
            switch (xmlDetail.DocumentElement.LocalName)
            {
                case "RegistrationExistsException":
                    // Every caller in this class passes null for regName, so these messages format
                    // with an empty name, e.g. "Registration  exists.".
                    return new System.Exception(string.Format("Registration {0} exists.", regName));
                case "RegistryFullException":
                    return new System.Exception(soapExc.Message);
                case "RegistrationNotFoundException":
                    return new System.Exception((string.Format("Registration {0} not found.", regName)));
                case "UnsupportedArgumentException":
                    System.Text.StringBuilder buff = new System.Text.StringBuilder("Unsupported App Type(s): ");
                    // Collects the text of every ApplicationType element anywhere in the detail;
                    // elements "A" and "B" give "Unsupported App Type(s): A B " with a trailing
                    // space.
                    foreach (System.Xml.XmlElement elem in xmlDetail.SelectNodes("//ApplicationType"))
                    {
                        buff.Append(elem.InnerText + " ");
                    }
                    return new System.Exception(buff.ToString());
                case "InvalidArgumentException":
                    return new System.Exception(soapExc.Message);
                case "InvalidChecksumException":

                    // A Checksum node holding "42" gives "Invalid checksum: 42"; a missing node or
                    // non-integer text falls to the fallback message.
                    try
                    {
                        string msStr = xmlDetail.SelectSingleNode("//Checksum").InnerText;
                        int toMatch = Int32.Parse(msStr);
                        return new System.Exception("Invalid checksum: " + toMatch);
                    }
                    catch (Exception)
                    {
                        return new System.Exception("Invalid checksum (unable to parse).");
                    }
                case "FailedAuthentication":
                    return new System.Exception(soapExc.Message);
                case "InvalidStateException":
                    return new System.Exception(soapExc.Message);
                // Any other detail element name returns the original SoapException unchanged.
                default:
                    return soapExc;

            }
        }
        #endregion private method

    }
}
