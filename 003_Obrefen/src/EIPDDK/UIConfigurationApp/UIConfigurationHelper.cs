/*
 * Wraps the XConfigUIwsdl SOAP proxy to read and change a device's default pathway, the default
 * application of each pathway, and the DADH default application. The constructor points the proxy
 * at the device over HTTPS or HTTP and replaces the WSDL policy with a single
 * username-over-transport assertion that uses a hashed-password username token. Every later call
 * is therefore authenticated in the same way. Every call method except GetInterfaceVersion builds
 * a typed request, sends it, and passes SOAP faults through ParseSoapException. That method maps
 * known fault element names to plain exceptions with readable messages.
 */
using System;
using System.Text;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Addressing.Writers;
using Microsoft.Web.Services3.Addressing.Readers;
using Microsoft.Web.Services3.Addressing.Headers;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security.Tokens;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml;
using System.Xml.Schema;

namespace Obrefen.EIPDDK.UIConfigurationApp
{
    /// <summary>
    /// All calls share the one proxy set up in the constructor, together with its policy and
    /// credential.
    /// </summary>
    public class UIConfigurationHelper
    {
        private const string Fmt_Url = "https://{0}/webservices/XConfig-UI/01";
        private const string Fmt_noSSL_URL = "http://{0}/webservices/XConfig-UI/01";

        /// <summary>
        /// Assigned only in the constructor. After that it carries the destination, policy and
        /// credential for every call.
        /// </summary>
        private XConfigUIwsdl _proxy;

        /// <summary>
        /// The destination, policy and credential must all be set before any call method is used,
        /// which is why they are all set here.
        /// </summary>
        public UIConfigurationHelper(string deviceAddr, string username, string password, bool useSSL)
        {
            _proxy = new XConfigUIwsdl();

            // *default is 1.1
            _proxy.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;

            if (useSSL)
            {
                try
                {
                    // A malformed address makes the Uri constructor throw a UriFormatException,
                    // which propagates to the caller.
                    _proxy.Destination = new EndpointReference(new Uri(string.Format(Fmt_Url, deviceAddr)));

                }
                catch (System.Web.Services.Protocols.SoapException e)
                {

                    throw ParseSoapException(e, null);
                }

            }
            else
            {

                try
                {
                    _proxy.Destination = new EndpointReference(new Uri(string.Format(Fmt_noSSL_URL, deviceAddr)));
                }

                catch (System.Web.Services.Protocols.SoapException e)
                {

                    throw ParseSoapException(e, null);
                }

            }

            // PasswordOption.SendHashed sends a digest of the password rather than the plain text.
            UsernameToken defaultCredential = new UsernameToken(username, password, PasswordOption.SendHashed);

            // don't use the default policy from wsdl.
            Policy pol = new Policy(new PolicyAssertion[] { });

            // use username/password over non-encrypted transport.
            pol.Assertions.Add(new UsernameOverTransportAssertion());
            // Starting from an empty assertion list means the username-over-transport assertion
            // added above is the only policy the proxy applies.
            _proxy.SetPolicy(pol);

            // Attaches the username token so that the policy set above can sign requests with it.
            _proxy.SetClientCredential<UsernameToken>(defaultCredential);


        }

        /// <summary>
        /// Matches the signature of a certificate validation callback. It returns true only when no
        /// SSL policy error flags are set. For example, NameMismatch alone returns false at the
        /// second check, and None passes every test and returns true.
        /// </summary>
        public static bool SSLCheck(Object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateChainErrors) == SslPolicyErrors.RemoteCertificateChainErrors)
            {
                return false;
            }

            if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateNameMismatch) == SslPolicyErrors.RemoteCertificateNameMismatch)
            {
                return false;
            }

            if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateNotAvailable) == SslPolicyErrors.RemoteCertificateNotAvailable)
            {
                return false;
            }


            return sslPolicyErrors == SslPolicyErrors.None;
        }
        public string Url
        {
            get
            {
                return _proxy == null ? "" : _proxy.Destination.Address.Value.AbsoluteUri;
            }
        }

        /// <summary>
        /// Has no try block, so a SOAP fault from this call reaches the caller as it is, without
        /// going through ParseSoapException.
        /// </summary>
        public GetInterfaceVersionResponseType GetInterfaceVersion()
        {

            return _proxy.GetInterfaceVersion(new GetInterfaceVersionRequestType());

        }

        /// <summary>
        /// Sends an empty request and returns the device's array of pathways.
        /// </summary>
        public PathwayType[] EnumeratePathways()
        {

            try
            {


                return _proxy.EnumeratePathwayList(new EnumeratePathwayListRequestType());

            }
            catch (System.Web.Services.Protocols.SoapException e)
            {

                throw ParseSoapException(e, null);
            }

        }

        /// <summary>
        /// Only Name is set on the pathway, so the pathway is identified by its name alone.
        /// </summary>
        public ApplicationType[] EnumerateApplications(string pathway)
        {

            try
            {
                EnumerateApplicationListRequestType request = new EnumerateApplicationListRequestType();
                PathwayType path = new PathwayType();

                path.Name = pathway;

                request.Pathway = path;



                return _proxy.EnumerateApplicationList(request);

            }
            catch (System.Web.Services.Protocols.SoapException e)
            {

                throw ParseSoapException(e, null);
            }

        }

        /// <summary>
        /// Looks up one pathway's default application, identifying the pathway by name as in
        /// EnumerateApplications.
        /// </summary>
        public GetPathwayDefaultApplicationResponseType getDefaultApplication(string pathway)
        {

            try
            {
                GetPathwayDefaultApplicationRequestType request = new GetPathwayDefaultApplicationRequestType();
                PathwayType path = new PathwayType();

                path.Name = pathway;

                request.Pathway = path;



                return _proxy.GetPathwayDefaultApplication(request);

            }
            catch (System.Web.Services.Protocols.SoapException e)
            {

                throw ParseSoapException(e, null);
            }

        }

        /// <summary>
        /// Needs no input. The faults it raises are translated in the same way as for the other
        /// calls.
        /// </summary>
        public GetDefaultPathwayResponseType GetDefaultPathway()
        {
            try
            {
                return _proxy.GetDefaultPathway(new GetDefaultPathwayRequestType());
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                throw ParseSoapException(e, null);
            }

        }

        /// <summary>
        /// Wraps the name in a new PathwayType, because the request carries a pathway object rather
        /// than a string.
        /// </summary>
        public SetDefaultPathwayResponseType setDefaultPathway(string pathway)
        {
            try
            {
                SetDefaultPathwayRequestType request = new SetDefaultPathwayRequestType();

                request.Pathway = new PathwayType();
                request.Pathway.Name = pathway;

                return _proxy.SetDefaultPathway(request);
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                throw ParseSoapException(e, null);
            }
        }

        /// <summary>
        /// Both objects are identified by name only. The application's vendor is filled in as well
        /// before the request is sent.
        /// </summary>
        public SetPathwayDefaultApplicationResponseType setDefaultApplication(string pathway, string application)
        {
            try
            {
                SetPathwayDefaultApplicationRequestType request = new SetPathwayDefaultApplicationRequestType();

                request.Application = new ApplicationType();
                request.Application.Name = application;

                request.Pathway = new PathwayType();
                request.Pathway.Name = pathway;

                // This is a hack for a bug that may be fixed in the next app rev
                request.Application.Vendor = "temp";

                return _proxy.SetPathwayDefaultApplication(request);
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                throw ParseSoapException(e, null);
            }

        }



        /// <summary>
        /// The request that is actually sent is the one built inline in the call, not the local
        /// variable.
        /// </summary>
        public GetDADHDefaultApplicationResponseType GetDADH()
        {
            try
            {
                GetDADHDefaultApplicationRequestType request = new GetDADHDefaultApplicationRequestType();

                return _proxy.GetDADHDefaultApplication(new GetDADHDefaultApplicationRequestType());
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                throw ParseSoapException(e, null);
            }
        }

        /// <summary>
        /// An empty name leaves Application null, so the request is sent with no application. A
        /// null name is not equal to "", so it creates an application whose Name is null.
        /// </summary>
        public SetDADHDefaultApplicationResponseType setDADH(string name)
        {
            try
            {
                SetDADHDefaultApplicationRequestType request = new SetDADHDefaultApplicationRequestType();

                if (name != "")
                {
                    request.Application = new ApplicationType();
                    request.Application.Name = name;
                    // This is a hack for a bug that may be fixed in the next app rev
                    request.Application.Vendor = "temp";
                }

                return _proxy.SetDADHDefaultApplication(request);
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                throw ParseSoapException(e, null);
            }
        }



        /// <summary>
        /// Every caller here passes null for regName, and string.Format renders that as empty text
        /// in the two registration messages.
        /// </summary>
        private static System.Exception ParseSoapException(System.Web.Services.Protocols.SoapException soapExc, string regName)
        {
            // If there is no detail to inspect, the original fault is returned so its message and
            // stack are kept.
            if (soapExc.Detail == null || string.IsNullOrEmpty(soapExc.Detail.InnerXml))
                return soapExc;

            System.Xml.XmlDocument doc;
            try
            {
                doc = new System.Xml.XmlDocument();
                doc.LoadXml(soapExc.Detail.InnerXml);
            }
            catch (Exception)
            {
                // If the detail is not well-formed XML, an XmlException is returned that wraps the
                // original fault as its inner exception.
                return new System.Xml.XmlException("Unable to parse soap exception detail!", soapExc);
            }
            // The choice of exception depends only on the local name of the root element in the
            // detail, so namespace prefixes do not matter.
            switch (doc.DocumentElement.LocalName)
            {
                case "RegistrationExistsException":
                    return new Exception(string.Format("Registration {0} exists.", regName));
                case "RegistryFullException":
                    return new Exception(soapExc.Message);
                case "RegistrationNotFoundException":
                    return new Exception(string.Format("Registration {0} not found.", regName));
                case "UnsupportedArgumentException":
                    System.Text.StringBuilder sb = new System.Text.StringBuilder("Unsupported App Type(s): ");

                    // Matches ApplicationType elements at any depth and in any namespace. For
                    // example, two elements with the texts A and B give "Unsupported App Type(s):
                    // A B ".
                    foreach (System.Xml.XmlElement badapp in doc.SelectNodes("//*[local-name()='ApplicationType']"))
                    {
                        sb.Append(badapp.InnerText + " ");
                    }

                    return new Exception(sb.ToString());
                case "InvalidArgumentException":
                    return new Exception(soapExc.Message);
                case "InvalidChecksumException":
                    try
                    {
                        // "//Checksum" matches only elements that have no namespace. A missing
                        // node or non-integer text throws, and the catch below then supplies a
                        // fallback message.
                        string checkStr = doc.SelectSingleNode("//Checksum").InnerText;
                        int checksum = int.Parse(checkStr);
                        return new Exception("Invalid checksum: " + checksum);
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
            // Fault names not listed above fall through, and the original SoapException is
            // returned unchanged.
            return soapExc;
        }
    }
}
