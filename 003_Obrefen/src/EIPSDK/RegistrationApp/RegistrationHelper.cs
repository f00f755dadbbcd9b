/*
 * Wraps a WSE3 SOAP proxy for a device's registration web service and reads and writes
 * registration entries as local XML files. The constructor points the shared proxy at an HTTP or
 * HTTPS address on the given host and attaches a username token policy, and every later call goes
 * through that proxy. Each remote call builds a request object, sends it, and passes any
 * SoapException to ParseSoapException, which turns known fault detail elements into plain
 * exceptions with readable messages. WriteRegistrationFile saves a Registration in the element
 * layout that the fallback branch of ReadRegistrationFile parses back.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using System.Xml.Schema;

using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security.Tokens;

namespace Obrefen.EIPSDK.RegistrationApp
{
    using DraveLio.Registration;
    using CUIRegistrationService = DraveLio.Registration.TALRIRARegistrationService;

    public class RegistrationHelper
    {
        const string Fmt_Url    = "https://{0}/webservices/office/cuiregistration/1/";
        const string Fmt_noSSL_URL = "http://{0}/webservices/office/cuiregistration/1/";

        /// <summary>
        /// Set once in the constructor and shared by every call; the methods without a null check
        /// rely on that assignment.
        /// </summary>
        CUIRegistrationService _proxy;

        public string GetWSDLVersion()
        {
            // Stays empty when there is no proxy, so callers get "" rather than an exception.
            string retVal = "";

            if(_proxy != null)
            {
                retVal = _proxy.GetWSDLVersion();
            }

            return retVal;
        }

        public string GetSchemaVersion()
        {
            // Always "0"; no proxy call is made.
            string retVal = "0";
            return retVal;
        }
        
        public string GetSoapVersion()
        {
            string retVal = "0";

            if(_proxy != null)
            {
                // The proxy's SoapVersion enum value is returned as its name.
                retVal = _proxy.SoapVersion.ToString();
            }

            return retVal;
        }
      

        public RegistrationHelper(string deviceAddr, string username, string password, bool useSSL, bool useKeepAlive)
        {
            _proxy = new CUIRegistrationService();


            // The flag only chooses between the two URL templates; the path is the same for both.
            if (useSSL)
                _proxy.Destination = new Microsoft.Web.Services3.Addressing.EndpointReference(new Uri(string.Format(Fmt_Url, deviceAddr)));
            else
                _proxy.Destination = new Microsoft.Web.Services3.Addressing.EndpointReference(new Uri(string.Format(Fmt_noSSL_URL, deviceAddr)));

            // WSE3 sends a digest of the password inside the token rather than the password text.
            UsernameToken userCred = new UsernameToken(username, password, PasswordOption.SendHashed);


            // The policy starts with no assertions, and the one added next makes the proxy attach
            // the username token to each request.
            Policy webPolicy = new Policy(new PolicyAssertion[0]);

            webPolicy.Assertions.Add(new UsernameOverTransportAssertion());
            
            _proxy.SetPolicy(webPolicy);

            _proxy.SetClientCredential<UsernameToken>(userCred);
        }

        public string Url
        {
            // AbsoluteUri gives the normalized text of the destination chosen in the constructor.
            get { return (_proxy == null) ? "" : _proxy.Destination.Address.Value.AbsoluteUri; }
        }

        public InterfaceVersion GetInterfaceVersion()
        {
            try
            {
                return _proxy.GetInterfaceVersion(new GetInterfaceVersionRequest());
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                // No registration name applies here, so any message built from a name gets an
                // empty gap, as in "Registration  not found.".
                throw ParseSoapException(e, null);
            }
        }

        public ListRegistrationsResponseElement[] ListRegistrations()
        {
            try
            {
                // The request has no fields to set.
                return _proxy.ListRegistrations(new ListRegistrationsRequest());
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                throw ParseSoapException(e, null);
            }
        }

        public GetRegistrationResponse GetRegistration(string regName)
        {
            GetRegistrationRequest request = new GetRegistrationRequest();
            request.name = regName;

            try
            {
                return _proxy.GetRegistration(request);
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                // regName is passed on so that exists and not-found faults can name the
                // registration.
                throw ParseSoapException(e, regName);
            }
        }

        public void DeleteRegistration(string regName, int checksum)
        {
            DeleteRegistrationRequest request = new DeleteRegistrationRequest();
            // The checksum is sent back to the device along with the name.
            request.checksum = checksum;
            request.name = regName;
            
            try
            {
                _proxy.DeleteRegistration(request);
                return;
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                throw ParseSoapException(e, regName);
            }
        }

        public ChecksumResponse PutRegistration(Registration regEntry, string BrowserType)
        {
            PutRegistrationRequest request = new PutRegistrationRequest();
            request.entry = regEntry;
            request.BrowserType = BrowserType;

            try
            {
                return _proxy.PutRegistration(request);
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                // regEntry.Name is read only when a fault arrives, to name the registration in the
                // message.
                throw ParseSoapException(e, regEntry.Name);
            }
        }

        public VoidResponse PutWebletRegistration(byte[] WebletFile)
        {
            PutWebletRequestType request = new PutWebletRequestType();
            request.WebletFile = WebletFile;

            try
            {
                // MTOM is turned on only for this upload, and the finally block turns it off even
                // when the call throws, so later calls on the shared proxy are sent without it.
                _proxy.RequireMtom = true;
                return _proxy.PutWeblet(request);
            }
            catch (System.FormatException formatExp)
            {
                // A FormatException from this call is turned into an
                // InvalidArgumentException-style fault before conversion.
                throw ParseFormatException(formatExp);
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                throw ParseSoapException(e, "");
            }
            finally
            {
                _proxy.RequireMtom = false;
            }
        }

        public ChecksumResponse UpdateRegistration(Registration regEntry, int checksum, string BrowserType)
        {
            UpdateRegistrationRequest request = new UpdateRegistrationRequest();
            request.entry = regEntry;
            request.checksum = checksum;
            request.BrowserType = BrowserType;

            try
            {
                return _proxy.UpdateRegistration(request);
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                throw ParseSoapException(e, regEntry.Name);
            }
        }

        /// <summary>
        /// Builds a detail node with an InvalidArgumentException child, wraps it in a new
        /// SoapException, and throws the converted result from here, so control never returns to
        /// the caller's throw statement.
        /// </summary>
        private Exception ParseFormatException(FormatException soapExc)
        {
            XmlDocument doc = new XmlDocument();
            // A null resolver stops the document from fetching external resources while it loads.
            doc.XmlResolver = null;
            XmlNode detail = doc.CreateNode(XmlNodeType.Element,
                System.Web.Services.Protocols.SoapException.DetailElementName.Name,
                System.Web.Services.Protocols.SoapException.DetailElementName.Namespace);

            XmlNode argException = doc.CreateNode(XmlNodeType.Element,
                "InvalidArgumentException", System.Web.Services.Protocols.SoapException.DetailElementName.Namespace);

            detail.AppendChild(argException);

            // Default message, kept when the replacement below cannot be loaded.
            string msg = "One or more arguments were incorectly specified.";

            // Replace with the real error message.
            try
            {
                // Takes the XML text in TraceSoapMessage.CASoapMessage.XMLIn and uses the inner
                // text of its root as the message; any load or parse error is swallowed and the
                // default stays.
                doc.LoadXml(TraceSoapMessage.CASoapMessage.XMLIn);
                msg = doc.DocumentElement.InnerText;
            }
            catch { }

            // The detail node was created in this document but is not part of its tree, so loading
            // XML above does not remove it.
            System.Web.Services.Protocols.SoapException newExp = new System.Web.Services.Protocols.SoapException(
                msg, new XmlQualifiedName(""), "", detail);

            throw ParseSoapException(newExp, null);
        }

        /// <summary>
        /// Maps a fault to an exception by the local name of the root of its detail content;
        /// unknown names and a missing detail return the original SoapException unchanged.
        /// </summary>
        private static Exception ParseSoapException(System.Web.Services.Protocols.SoapException soapExc, string regName)
        {
            XmlDocument doc;

            if (soapExc.Detail == null || soapExc.Detail.InnerXml == null)
            {
                return soapExc;
            }

            doc = new XmlDocument();
            doc.XmlResolver = null;

            try
            {
                // InnerXml parses only when the detail has exactly one root element; text or
                // several sibling elements make it throw.
                doc.LoadXml(soapExc.Detail.InnerXml);
            }
            catch (Exception)
            {
                try
                {
                    // Fallback: OuterXml always has a single root, the detail element itself, so
                    // that case ends in "detail" below.
                    doc.LoadXml(soapExc.Detail.OuterXml);
                }
                catch (Exception)
                {
                    // The returned XmlException keeps the original fault as its inner exception.
                    return new XmlException("Unable to parse soap exception detail!", soapExc);
                }
            }

            switch (doc.DocumentElement.LocalName)
            {
                case "detail":
                    // Reached through the OuterXml fallback; for an empty detail InnerXml is "",
                    // so the message is empty.
                    return new Exception(soapExc.Detail.InnerXml);

                case "RegistrationExistsException":
                    // regName may be null or "", which String.Format writes as empty text.
                    return new Exception(String.Format("Registration {0} exists.", regName));

                case "RegistryFullException":
                    return new Exception(soapExc.Message);

                case "RegistrationNotFoundException":
                    return new Exception(String.Format("Registration {0} not found.", regName));

                case "UnsupportedArgumentException":
                    StringBuilder sb = new StringBuilder("Unsupported App Type(s): ");

                    // The unprefixed XPath matches ApplicationType elements in no namespace at any
                    // depth; for types A and B the message is "Unsupported App Type(s): A B " with
                    // a trailing space.
                    foreach (XmlElement ele in doc.SelectNodes("//ApplicationType"))
                    {
                        sb.Append(ele.InnerText + " ");
                    }

                    return new Exception(sb.ToString());

                case "InvalidArgumentException":
                    return new Exception(soapExc.Message);

                case "InvalidChecksumException":
                    try
                    {
                        int checksum;
                        // A missing Checksum node makes InnerText throw a NullReferenceException,
                        // which the catch below turns into the unable-to-parse message, as it does
                        // for non-numeric text.
                        string sCheck = doc.SelectSingleNode("//Checksum").InnerText;
                        // For "42" the message becomes "Invalid checksum: 42".
                        checksum = Int32.Parse(sCheck);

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

                case "OperationNotSupportedException":
                    return new Exception(soapExc.Message);
            }


            return soapExc;
        }


        public void ReadRegistrationFile(string fName, out Registration Settings, out string BrowserType)
        {
            Settings = null;
            // The out parameters are set first so they hold defaults when both parse attempts
            // fail.
            BrowserType = ""; // Unusued

            Eip_Reg curReg = null;

            // determine old or new format
            FileStream fs = null;
            try
            {
                XmlSerializer deSerializer = new XmlSerializer(typeof(Eip_Reg));
                fs = new FileStream(fName, FileMode.Open, FileAccess.Read);
            
                // First attempt: the file is read as a serialized Eip_Reg; any error is printed
                // and leaves curReg null.
                curReg = (Eip_Reg)deSerializer.Deserialize(fs);
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
            }

            if (fs != null)
            {
                // The stream is closed here rather than in the try block, so it is released when
                // deserialization throws too.
                fs.Close();
            }


            // Second attempt, only after the first failed: the element layout written by
            // WriteRegistrationFile.
            if (curReg == null)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;

                try
                {
                    doc.Load(fName);
                    XmlNodeList regEntries = doc.GetElementsByTagName("Registration");

                    if (regEntries != null && regEntries.Count > 0)
                    {
                        curReg = new Eip_Reg();
                        curReg.Urls = new Eip_RegUrls();

                        // Only the first Registration element is read, and its child elements are
                        // matched by exact name; unknown names are ignored.
                        foreach (XmlNode node in regEntries[0])
                        {
                            if (node.Name == "Name")
                            {
                                curReg.ApplicationName = node.InnerText;
                            }
                            else if (node.Name == "Url")
                            {
                                curReg.Urls.ApplicationUrl = node.InnerText;
                            }
                            else if (node.Name == "VendorName")
                            {
                                curReg.VendorName = node.InnerText;
                            }
                            else if (node.Name == "SmallIconUrl")
                            {
                                curReg.Urls.SmallIconUrl = node.InnerText;
                                // SmallIconUrl also sets LargeIconUrl, so a LargeIconUrl element
                                // after it wins, but one before it is overwritten by the small
                                // icon URL.
                                curReg.Urls.LargeIconUrl = curReg.Urls.SmallIconUrl;
                            }
                            else if (node.Name == "LargeIconUrl")
                            {
                                curReg.Urls.LargeIconUrl = node.InnerText;
                            }
                            else if (node.Name == "ToolsIconUrl")
                            {
                                curReg.Urls.ToolsIconUrl = node.InnerText;
                            }
                            else if (node.Name == "DescriptionUrl")
                            {
                                curReg.Urls.DescriptionUrl = node.InnerText;
                            }
                            else if (node.Name == "Description")
                            {
                                curReg.Description = node.InnerText;
                            }
                        }
                    }
                }
                catch { }
            }

            if (curReg != null)
            {
                Settings = new Registration();
                Settings.Name = curReg.ApplicationName;
                Settings.Url = curReg.Urls.ApplicationUrl;
                // Neither file format carries a disabled flag, so entries read from a file are
                // always enabled.
                Settings.IsDisabled = false;
                Settings.VendorName = curReg.VendorName;
                Settings.SmallIconUrl = curReg.Urls.SmallIconUrl;
                Settings.DescriptionUrl = curReg.Urls.DescriptionUrl;
                Settings.LargeIconUrl = curReg.Urls.LargeIconUrl;
                Settings.ToolsIconUrl = curReg.Urls.ToolsIconUrl;
                Settings.Description = curReg.Description;
            }
        }

        public void WriteRegistrationFile(string SaveFile,
            Registration Settings, string BrowserType)
        {
            // XmlWriter.Create replaces any existing file at the path.
            XmlWriter xTW = XmlWriter.Create(SaveFile);

            xTW.WriteStartElement("ExpandedRegistration");
            xTW.WriteStartElement("Registration");
            xTW.WriteElementString("Name", Settings.Name);
            xTW.WriteElementString("Description", Settings.Description);
            xTW.WriteElementString("VendorName", Settings.VendorName);
            xTW.WriteElementString("SmallIconUrl", Settings.SmallIconUrl);
            xTW.WriteElementString("ToolsIconUrl", Settings.ToolsIconUrl);
            xTW.WriteElementString("LargeIconUrl", Settings.LargeIconUrl);
            xTW.WriteElementString("Url", Settings.Url);
            xTW.WriteElementString("DescriptionUrl", Settings.DescriptionUrl);
            xTW.WriteEndElement();
            // BrowserType is written outside the inner Registration element, as a sibling under
            // ExpandedRegistration.
            xTW.WriteElementString("BrowserType", BrowserType);
            xTW.WriteEndElement();
            // Close writes out buffered content; without it the file may be left incomplete.
            xTW.Close();
        }
    }
}
