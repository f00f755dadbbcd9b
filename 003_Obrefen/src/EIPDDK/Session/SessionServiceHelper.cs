/*
 * Reads and writes session information and session accounting parameters through a CUI session web
 * service. Each public call uses one of two transports. The generated proxies are ServiceProxy, or
 * ServiceVersion for the interface version. When UseExtender is set, the call instead builds a
 * SOAP 1.2 envelope as a string, sends it with xew.processExtendedRequest and converts the reply
 * back into a typed object with SoapTo. SOAP faults are rethrown through ParseSoapException.
 * ReadXml and GenerateXml convert between the session XML payload and the SessionInformation
 * object tree through the shared EipXmlInterface, while SessionPayload handles the accounting
 * section on both sides.
 */
using Microsoft.Web.Services3;
using System.Web.Services.Protocols;
using System.Text;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Net;
using System.Net.NetworkInformation;
using Obrefen.EIPDDK.SessionBase;
using Obrefen.EIPDDK.Globals;

using EipXml = Obrefen.EIPDDK.EIPXMLValidator.EIPXML;
using TraceSoapMessage;

using ESK = EmbeddedSC;
using XEW = XRXExtendedWebservices;


namespace Obrefen.EIPDDK.Session
{
    public class SessionServiceHelper : WebService
    {
       /// <summary>
       /// Proxy for the session calls. GetWebService also returns it, so base-class setup works on
       /// this instance.
       /// </summary>
       private CUISessionInformation ServiceProxy = new CUISessionInformation();
       /// <summary>
       /// Separate proxy for the interface-version call. SetupService copies its SOAP version,
       /// timeout and destination from ServiceProxy, so it depends on that method having run.
       /// </summary>
       private CUIInterfaceVersion ServiceVersion = new CUIInterfaceVersion();
       /// <summary>
       /// Used only on the UseExtender path, to send the hand-built envelopes.
       /// </summary>
       private XEW.XRXExtendedWebservices xew = new XEW.XRXExtendedWebservices();
       /// <summary>
       /// One instance serves both writing (GenerateXml, AddAutherizationItem) and reading
       /// (ReadXml, AddAuthorizations). ReadXml loads the payload into it before searching.
       /// </summary>
       private EipXml EipXmlInterface = new EipXml();
       
       /// <summary>
       /// These element names are used both when GenerateXml writes the payload and when ReadXml
       /// looks it up, so changing a constant changes both sides together.
       /// </summary>
       private const string XmlQualifiedUsername = "qualifiedUsername";
       private const string XmlUsername = "username";
       private const string XmlPassword = "password";
       private const string XmlDomain = "domain";
       private const string XmlKerberos = "kerberos";
       private const string XmlRealm = "realm";
       private const string XmlNds = "nds";
       private const string XmlTree = "tree";
       private const string XmlContext = "context";
       private const string XmlLdap = "ldap";
       private const string XmlServer = "server";
       private const string XmlSearchRoot = "searchRoot";
       private const string XmlUseSSL = "useSSL";
       private const string XmlEmail = "email";
       private const string XmlFrom = "from";
       private const string XmlDefaultTo = "defaultTo";
       private const string XmlDisplayName = "displayName";
       private const string XmlAuthorization = "authorization";
       private const string XmlPathways = "pathways";
       private const string XmlFeatures = "features";
       private const string XmlRoles = "roles";
       private const string XmlServices = "services";
       private const string XmlAuthorized = "authorized";
       private const string XmlUnauthorized = "unauthorized";
       private const string XmlPathway = "pathway";
       private const string XmlFeature = "feature";
       private const string XmlRole = "role";
       private const string XmlService = "service";
       /// <summary>
       /// Selects the transport for every public call. True sends hand-built SOAP through xew, and
       /// false uses the generated proxies. The class never sets it, so the caller decides.
       /// </summary>
       public bool UseExtender = false;

        public SessionServiceHelper()
        {
          // Messages from this proxy are sent without MTOM encoding.
          ServiceProxy.RequireMtom = false; 
          sWSDLVersion = ServiceProxy.GetWSDLVersion();
          sWebserviceLocation = "webservices/office/cuisession/1";
          sSchemaVersion = "1.2.1";
       }
        protected override WebServicesClientProtocol GetWebService()
        {
              return ServiceProxy;
        }

        public override bool SetupService()
        {
               bool val; 

                // base.SetupService runs first, so the values copied below are the ones
                // ServiceProxy holds after it returns. The copy keeps the interface-version call
                // on the same SOAP version, timeout and destination as the session calls.
                val = base.SetupService();
                ServiceVersion.SoapVersion = ServiceProxy.SoapVersion;
                ServiceVersion.Timeout = ServiceProxy.Timeout;
                ServiceVersion.Destination = ServiceProxy.Destination;
                return (val);          
         }

        public InterfaceVersion GetInterfaceVersion()
        {
          InterfaceVersion response;
                 
            try
            {
                if (UseExtender)
                {
                    // Every extender call in this class starts with the same two steps: clear
                    // Secured and reset the handler, then build the envelope.
                    Secured = false;
                    DraveLio.TALRIRAApiWebservicesHandler.Reset();
                    string configurationSoap = InterfaceVersionSoap();

                    TraceExtension.LogRequest(configurationSoap);
                    // The envelope text is sent together with Device and a URI built from the
                    // loopback address 127.0.0.1. The reply comes back as the raw SOAP response
                    // string and is logged before conversion.
                    string serviceResponse = xew.processExtendedRequest(Device, BuildUri("127.0.0.1").AbsoluteUri, configurationSoap);
                    TraceExtension.LogResponse(serviceResponse);

                    // SoapTo converts the reply into the requested type. The cast throws
                    // InvalidCastException if it returns any other type.
                    response = (InterfaceVersion)SoapTo(serviceResponse, typeof(InterfaceVersion));
                   
                }
                else
                {
                    response = ServiceVersion.GetInterfaceVersion(new GetInterfaceVersionRequest());
                }

                return response;
            }
            catch (SoapException soapExc)
            {
                // Only SoapException is caught and replaced by the exception from
                // ParseSoapException. Any other exception passes through unchanged.
                throw ParseSoapException(soapExc, null);
            }
        }

        public SessionInformation GetSessionInformation()
        {
            SessionInformationResponse sessionInformationResponse = null;
           string payloadxml = ""; 

            try
            {
                if (UseExtender)
                {
                    Secured = false;
                    DraveLio.TALRIRAApiWebservicesHandler.Reset();
                    string configurationSoap = GetSessionInformationSoap();

                    TraceExtension.LogRequest(configurationSoap);
                    string serviceResponse = xew.processExtendedRequest(Device, BuildUri("127.0.0.1").AbsoluteUri, configurationSoap);
                    TraceExtension.LogResponse(serviceResponse);
          
                    sessionInformationResponse = (SessionInformationResponse)SoapTo(serviceResponse, typeof(SessionInformationResponse));
                    // When SoapTo gives back null, payloadxml stays an empty string, and ReadXml
                    // is called with that string instead of this method throwing.
                    if (sessionInformationResponse != null)
                    {
                        payloadxml = sessionInformationResponse.Information;
                    }
                    return ReadXml(payloadxml);

                }
                else
                {
                   sessionInformationResponse = ServiceProxy.GetSessionInformation(new GetSessionInformationRequest());
                    return ReadXml(sessionInformationResponse.Information);

                }
                

                
            }
            catch (SoapException soapExc)
            {
                throw ParseSoapException(soapExc, null);
            }
        }

        public void SetSessionParameters(SessionAccounting SetSessionAccountingRequest)
        {
            try
            {
            // Both transports send the same payload, which carries the caller's accounting data.
            SessionPayload payload = new SessionPayload();
            payload.AccountingData = SetSessionAccountingRequest;
           
                if (UseExtender)
                {
                    Secured = false;
                    DraveLio.TALRIRAApiWebservicesHandler.Reset();
                    string configurationSoap = SetSessionParametersSoap(payload);

                    TraceExtension.LogRequest(configurationSoap);
                    string serviceResponse = xew.processExtendedRequest(Device, BuildUri("127.0.0.1").AbsoluteUri, configurationSoap);
                    TraceExtension.LogResponse(serviceResponse);
                    // The reply goes to SoapTo with no target type and its result is not used.
                    // Nothing comes back to the caller on this path.
                    SoapTo(serviceResponse, null);
                }
                else
                {
                SetSessionParameterRequest payloadRequest = new SetSessionParameterRequest(); 
                // On the proxy path the generated payload XML is assigned as it is. The extender
                // path escapes it by hand in SetSessionParametersSoap.
                payloadRequest.SessionInfoSchema_SetSessionParametersPayload = payload.GenerateXml();
                 ServiceProxy.SetSessionParameters(payloadRequest);
              }
                 
            }
            catch (SoapException soapExc)
            {
                throw ParseSoapException(soapExc, null);
            }
        }

             #region Soap Generation
        /// <summary>
        /// Each envelope uses the SOAP 1.2 namespace. The wsa, wsse and wsu prefixes are declared
        /// but no header is written, only a body.
        /// </summary>
        private string InterfaceVersionSoap()
        {
            StringBuilder soap = new StringBuilder();
            
            soap.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            soap.Append("<soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:wsa=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\" xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\" xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\">");
            soap.Append("<soap:Body>");
            // An empty request element in the service namespace. GetSessionInformationSoap differs
            // only in the element name and its self-closing form.
            soap.Append("<GetInterfaceVersionRequest xmlns=\"http://www.obrefen.com/webservices/office/cuisession/1\">");
            soap.Append("</GetInterfaceVersionRequest>");
            soap.Append("</soap:Body>");
            soap.Append("</soap:Envelope>");

            return soap.ToString();         
        }

        private string GetSessionInformationSoap()
        {
            StringBuilder soap = new StringBuilder();


            soap.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            soap.Append("<soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:wsa=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\" xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\" xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\">");
            soap.Append("<soap:Body>");
            soap.Append("<GetSessionInformationRequest xmlns=\"http://www.obrefen.com/webservices/office/cuisession/1\" />");
            soap.Append("</soap:Body>");
            soap.Append("</soap:Envelope>");


            return soap.ToString();
        }

        private string SetSessionParametersSoap(SessionPayload PayloadData)
        {
            StringBuilder soap = new StringBuilder();

            soap.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            soap.Append("<soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:wsa=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\" xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\" xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\">");
            soap.Append("<soap:Body>");
            soap.Append("<SetSessionParametersRequest  xmlns=\"http://www.obrefen.com/webservices/office/cuisession/1\">");
            soap.Append("<SessionInfoSchema_SetSessionParametersPayload>");
            // The payload XML is escaped so it travels as text content of the wrapper element.
            // Unescaped, its tags would become child elements of the request. The tag overload of
            // EIPXMLValidator.validateXml parses such element text as XML again.
            soap.Append(PayloadData.EscapeXML(PayloadData.GenerateXml()));
            soap.Append("</SessionInfoSchema_SetSessionParametersPayload>");
            soap.Append("</SetSessionParametersRequest >");
            soap.Append("</soap:Body>");
            soap.Append("</soap:Envelope>");

            return soap.ToString();

        }
        /// <summary>
        /// Builds the whole SessionInformation document as text in a fixed order. It writes the
        /// declaration and the root element in its namespace, then qualifiedUsername, then the
        /// accounting section from SessionPayload, then email, then authorization with pathways,
        /// features, roles and services. Every start element is closed by a matching end call in
        /// this method or in AddAutherizationItem, so a new field must go between the right start
        /// and end calls.
        /// </summary>
        public string GenerateXml(SessionInformation SessionInfo)
        {
            SessionPayload SessionPayload = new SessionPayload();
            StringBuilder PayloadToGenerate = new StringBuilder();

            // Only the accounting part goes through SessionPayload. After the qualifiedUsername
            // block, SessionPayload appends its own elements into the same builder.
            SessionPayload.AccountingData = SessionInfo.Accounting;

            PayloadToGenerate.Append(EipXmlInterface.CreateXmlDeclaration());
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementStartString("SessionInformation", "http://schemas.obrefen.com/office/cui/sessioninformation/1"));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementStartString(XmlQualifiedUsername));
            // Nested objects are read without null checks. The helper classes create every nested
            // object and list when constructed, and Clear keeps them, so this holds unless a
            // caller assigns null.
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementString(XmlUsername, SessionInfo.QualifiedUsername.UserName));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementString(XmlPassword, SessionInfo.QualifiedUsername.Password));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementStartString("smb"));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementString(XmlDomain, SessionInfo.QualifiedUsername.Domain));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementEndString("smb"));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementStartString(XmlKerberos));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementString(XmlRealm, SessionInfo.QualifiedUsername.Kerberos.Realm));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementEndString(XmlKerberos));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementStartString(XmlNds));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementString(XmlTree, SessionInfo.QualifiedUsername.Nds.Tree));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementString(XmlContext, SessionInfo.QualifiedUsername.Nds.Context));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementEndString(XmlNds));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementStartString(XmlLdap));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementString(XmlServer, SessionInfo.QualifiedUsername.Ldap.Server));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementString(XmlSearchRoot, SessionInfo.QualifiedUsername.Ldap.SearchRoot));
            // UseSsl is a string field, so it is written as whatever text the caller stored, with
            // no conversion from a boolean.
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementString(XmlUseSSL, SessionInfo.QualifiedUsername.Ldap.UseSsl));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementEndString(XmlLdap));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementEndString(XmlQualifiedUsername));
            SessionPayload.GenerateAccountingXml(PayloadToGenerate);

            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementStartString(XmlEmail));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementString(XmlFrom, SessionInfo.Email.From));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementString(XmlDefaultTo,SessionInfo.Email.DefaultTo));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementString(XmlDisplayName, SessionInfo.Email.DisplayName));
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementEndString(XmlEmail));

            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementStartString(XmlAuthorization));

            // Each of the four groups is written even when both of its lists are empty, which
            // produces empty authorized and unauthorized wrappers.
            AddAutherizationItem(PayloadToGenerate, XmlPathways, XmlPathway, SessionInfo.Authorization.Pathways.Authorized, SessionInfo.Authorization.Pathways.Unauthorized);
            AddAutherizationItem(PayloadToGenerate, XmlFeatures, XmlFeature, SessionInfo.Authorization.Features.Authorized, SessionInfo.Authorization.Features.Unauthorized);
            AddAutherizationItem(PayloadToGenerate, XmlRoles, XmlRole, SessionInfo.Authorization.Roles.Authorized, SessionInfo.Authorization.Roles.Unauthorized);
            AddAutherizationItem(PayloadToGenerate, XmlServices, XmlService, SessionInfo.Authorization.Services.Authorized, SessionInfo.Authorization.Services.Unauthorized);
                                   
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementEndString(XmlAuthorization));                      
            PayloadToGenerate.Append(EipXmlInterface.CreateXmlElementEndString("SessionInformation"));
  
            return PayloadToGenerate.ToString();

        }

        /// <summary>
        /// Writes one authorization group. For example, with item name pathway, Authorized
        /// {"print","scan"} and an empty Unauthorized, it emits pathways, then authorized holding
        /// two pathway elements in list order, then an unauthorized wrapper with no children, then
        /// the end of pathways. Both lists must be non-null for the foreach loops.
        /// </summary>
        private void AddAutherizationItem(StringBuilder SessionData, string AutherizationItem, string AutherizationListItem, List<string> AutherizedList, List<string> UnautherizedList)
        {
            SessionData.Append(EipXmlInterface.CreateXmlElementStartString(AutherizationItem));
            SessionData.Append(EipXmlInterface.CreateXmlElementStartString(XmlAuthorized));
            foreach(string Auth in AutherizedList)
            { 
                SessionData.Append(EipXmlInterface.CreateXmlElementString(AutherizationListItem, Auth));
            }
            SessionData.Append(EipXmlInterface.CreateXmlElementEndString(XmlAuthorized));
            SessionData.Append(EipXmlInterface.CreateXmlElementStartString(XmlUnauthorized));
            foreach (string unAuth in UnautherizedList)
            {
                SessionData.Append(EipXmlInterface.CreateXmlElementString(AutherizationListItem, unAuth));
            }
            SessionData.Append(EipXmlInterface.CreateXmlElementEndString(XmlUnauthorized));
            SessionData.Append(EipXmlInterface.CreateXmlElementEndString(AutherizationItem));
        }

        #endregion
  

        #region AdditionalXMLUtilities
        /// <summary>
        /// Fills a new SessionInformation from payload text. Accounting comes from
        /// SessionPayload.ReadXml on the same string, and this happens before and apart from the
        /// LoadXml check. So accounting is set even when LoadXml fails, and in that case every
        /// other field keeps its empty default.
        /// </summary>
        public SessionInformation ReadXml(string SessionInfo)
        {
            SessionInformation ReturnSessionInfo = new SessionInformation();
            SessionPayload SessionPayload = new SessionPayload();

            SessionPayload.ReadXml(SessionInfo);

            ReturnSessionInfo.Accounting = SessionPayload.AccountingData;

            if (EipXmlInterface.LoadXml(SessionInfo))
            {
                List<XmlNode> FoundNodes = null;

                // Only the first qualifiedUsername element is used and later ones are ignored. The
                // same first-match rule applies to kerberos, nds, ldap, email and each
                // authorization group.
                FoundNodes = EipXmlInterface.GetElementsByTagName(XmlQualifiedUsername);
                if (FoundNodes != null && FoundNodes.Count > 0)
                {
                    ReturnSessionInfo.QualifiedUsername.UserName = EipXmlInterface.GetElementValueByTagName(XmlUsername, FoundNodes[0]);
                    ReturnSessionInfo.QualifiedUsername.Password = EipXmlInterface.GetElementValueByTagName(XmlPassword, FoundNodes[0]);
                    ReturnSessionInfo.QualifiedUsername.Domain = EipXmlInterface.GetElementValueByTagName(XmlDomain, FoundNodes[0]);

                    // Each sub-block is optional. If one is missing, its fields keep their
                    // empty-string defaults and nothing fails.
                    List<XmlNode> NodeCheck = EipXmlInterface.GetElementsByTagName(XmlKerberos, FoundNodes[0]);
                    if (NodeCheck != null && NodeCheck.Count > 0)
                    {
                        ReturnSessionInfo.QualifiedUsername.Kerberos.Realm = EipXmlInterface.GetElementValueByTagName(XmlRealm, NodeCheck[0]);
                    }

                    NodeCheck = EipXmlInterface.GetElementsByTagName(XmlNds, FoundNodes[0]);
                    if (NodeCheck != null && NodeCheck.Count > 0)
                    {
                        ReturnSessionInfo.QualifiedUsername.Nds.Tree = EipXmlInterface.GetElementValueByTagName(XmlTree, NodeCheck[0]);
                        ReturnSessionInfo.QualifiedUsername.Nds.Context = EipXmlInterface.GetElementValueByTagName(XmlContext, NodeCheck[0]);
                    }

                    NodeCheck = EipXmlInterface.GetElementsByTagName(XmlLdap, FoundNodes[0]);
                    if (NodeCheck != null && NodeCheck.Count > 0)
                    {
                        ReturnSessionInfo.QualifiedUsername.Ldap.Server = EipXmlInterface.GetElementValueByTagName(XmlServer, NodeCheck[0]);
                        ReturnSessionInfo.QualifiedUsername.Ldap.SearchRoot = EipXmlInterface.GetElementValueByTagName(XmlSearchRoot, NodeCheck[0]);
                        // Read back as plain text, the same form GenerateXml writes.
                        ReturnSessionInfo.QualifiedUsername.Ldap.UseSsl = EipXmlInterface.GetElementValueByTagName(XmlUseSSL, NodeCheck[0]);
                    }
                }

                FoundNodes = EipXmlInterface.GetElementsByTagName(XmlEmail);
                if (FoundNodes != null && FoundNodes.Count > 0)
                {
                    ReturnSessionInfo.Email.From = EipXmlInterface.GetElementValueByTagName(XmlFrom, FoundNodes[0]);
                    ReturnSessionInfo.Email.DefaultTo = EipXmlInterface.GetElementValueByTagName(XmlDefaultTo, FoundNodes[0]);
                    ReturnSessionInfo.Email.DisplayName = EipXmlInterface.GetElementValueByTagName(XmlDisplayName, FoundNodes[0]);                   
                }

                FoundNodes = EipXmlInterface.GetElementsByTagName(XmlPathways);
                // The lists are appended to. ReturnSessionInfo is new, so they start empty and end
                // up holding exactly the items found.
                AddAuthorizations(FoundNodes, ReturnSessionInfo.Authorization.Pathways.Authorized, ReturnSessionInfo.Authorization.Pathways.Unauthorized, XmlPathway);

                FoundNodes = EipXmlInterface.GetElementsByTagName(XmlFeatures);
                AddAuthorizations(FoundNodes, ReturnSessionInfo.Authorization.Features.Authorized, ReturnSessionInfo.Authorization.Features.Unauthorized, XmlFeature);

                FoundNodes = EipXmlInterface.GetElementsByTagName(XmlRoles);
                AddAuthorizations(FoundNodes, ReturnSessionInfo.Authorization.Roles.Authorized, ReturnSessionInfo.Authorization.Roles.Unauthorized, XmlRole);

                FoundNodes = EipXmlInterface.GetElementsByTagName(XmlServices);
                AddAuthorizations(FoundNodes, ReturnSessionInfo.Authorization.Services.Authorized, ReturnSessionInfo.Authorization.Services.Unauthorized, XmlService);

            }

            return(ReturnSessionInfo);
        }

        /// <summary>
        /// Reads one authorization group. From the first group node it takes the first authorized
        /// child and the first unauthorized child, and adds the InnerText of each item element
        /// inside them in document order. A missing group, or a missing authorized or unauthorized
        /// part, leaves the matching list unchanged. Example: pathways &gt; authorized holding
        /// pathway "copy" and pathway "fax" adds "copy" then "fax" to AuthorizedList.
        /// </summary>
        private void AddAuthorizations(List<XmlNode> FoundNodes, List<string> AuthorizedList, List<string> UnauthorizedList, string AuthorizationName)
        {
            List<XmlNode> NodeCheck = null; 
            
            if (FoundNodes != null && FoundNodes.Count > 0)
            {
                NodeCheck = EipXmlInterface.GetElementsByTagName(XmlAuthorized, FoundNodes[0]);
                if (NodeCheck != null && NodeCheck.Count > 0)
                {
                    List<XmlNode> AuthedItems = EipXmlInterface.GetElementsByTagName(AuthorizationName, NodeCheck[0]);
                    foreach (XmlNode Node in AuthedItems)
                    {
                        AuthorizedList.Add(Node.InnerText);
                    }
                }

                NodeCheck = EipXmlInterface.GetElementsByTagName(XmlUnauthorized, FoundNodes[0]);
                if (NodeCheck != null && NodeCheck.Count > 0)
                {
                    List<XmlNode> AuthedItems = EipXmlInterface.GetElementsByTagName(AuthorizationName, NodeCheck[0]);
                    foreach (XmlNode Node in AuthedItems)
                    {
                        UnauthorizedList.Add(Node.InnerText);
                    }
                }
            }

        }
        #endregion
    }


    #region Helper Classes

    /// <summary>
    /// Accounting part of a session, kept as two independent sets. SessionPayload reads and writes
    /// it, and Clear resets both in place.
    /// </summary>
    public class SessionAccounting
    {
        public void Clear()
        {
            Xsa.Clear();
            Jba.Clear();
        }

        public SessionXsa Xsa = new SessionXsa();

        public SessionJba Jba = new SessionJba();

        public class SessionXsa
        {
            /// <summary>
            /// Resets to empty strings rather than null, so values read after Clear are never null.
            /// The nested account type info is reset as well.
            /// </summary>
            public void Clear()
            {
                AccountBillingID = "";
                UserID = "";
                AccountTypeInfo.Clear();
            }

            public string AccountBillingID = "";

            public SessionAccountTypeInfo AccountTypeInfo = new SessionAccountTypeInfo();

            public string UserID = "";
        }

        public class SessionAccountTypeInfo
        {
            public void Clear()
            {
                AccountType = "";
                AccountID = "";
            }

            public string AccountID = "";

            public string AccountType = "";
        }

        public class SessionJba
        {
            public void Clear()
            {
                UserID = "";
                AccountID = "";
            }

            public string AccountID = "";

            public string UserID = "";
        }
    }

    /// <summary>
    /// Root object of a session. Every nested object and list is created at construction, so a path
    /// such as Authorization.Pathways.Authorized can be used at once. Clear empties everything in
    /// place without replacing any instance.
    /// </summary>
    public class SessionInformation
    {
        public void Clear()
        {
            Accounting.Clear();
            QualifiedUsername.Clear();
            Email.Clear();
            Authorization.Clear();
        }

        public SessionAccounting Accounting = new SessionAccounting();

        public SessionQualifiedUsername QualifiedUsername = new SessionQualifiedUsername();

        public SessionEmail Email = new SessionEmail();

        public SessionAuthorization Authorization = new SessionAuthorization();

        #region SessionExtenders
        public class SessionQualifiedUsername
        {
            /// <summary>
            /// Also clears the Kerberos, NDS and LDAP sub-objects, so one call resets the whole
            /// qualified username.
            /// </summary>
            public void Clear()
            {
                UserName = "";
                Password = "";
                Domain = "";
                Kerberos.Clear();
                Nds.Clear();
                Ldap.Clear();
            }

            public string UserName = "";

            public string Password = "";

            public string Domain = "";

            public SessionKerberos Kerberos = new SessionKerberos();

            public SessionNds Nds = new SessionNds();

            public SessionLdap Ldap = new SessionLdap();
        }

        public class SessionKerberos
        {
            public void Clear()
            {
                Realm = "";
            }

            public string Realm = "";
        }

        public class SessionNds
        {
            public void Clear()
            {
                Tree = "";
                Context = "";
            }

            public string Tree = "";

            public string Context = "";
        }

        public class SessionLdap
        {
            public void Clear()
            {
                Server = "";
                SearchRoot = "";
                UseSsl = "";
            }

            public string Server = "";

            public string SearchRoot = "";

            public string UseSsl = "";
        }

        public class SessionEmail
        {
            public void Clear()
            {
                From = "";
                DefaultTo = "";
                DisplayName = "";
            }

            public string From = "";

            public string DefaultTo = "";

            public string DisplayName = "";
        }

        /// <summary>
        /// Four groups with the same shape, each an Authorized and an Unauthorized list of names.
        /// ReadXml fills them and GenerateXml writes them in the order pathways, features, roles,
        /// services.
        /// </summary>
        public class SessionAuthorization
        {
            public void Clear()
            {
                Pathways.Clear();
                Features.Clear();
                Roles.Clear();
                Services.Clear();
            }

            public SessionPathways Pathways = new SessionPathways();

            public SessionFeatures Features = new SessionFeatures();

            public SessionRoles Roles = new SessionRoles();

            public SessionServices Services = new SessionServices();

            public class SessionPathways
            {
                public void Clear()
                {
                    // List.Clear keeps the same list instances, so references held elsewhere see
                    // the emptied lists.
                    Authorized.Clear();
                    Unauthorized.Clear();
                }

                public List<string> Authorized = new List<string>();

                public List<string> Unauthorized = new List<string>();
            }

            public class SessionFeatures
            {
                public void Clear()
                {
                    Authorized.Clear();
                    Unauthorized.Clear();
                }

                public List<string> Authorized = new List<string>();

                public List<string> Unauthorized = new List<string>();
            }

            public class SessionRoles
            {
                public void Clear()
                {
                    Authorized.Clear();
                    Unauthorized.Clear();
                }

                public List<string> Authorized = new List<string>();

                public List<string> Unauthorized = new List<string>();
            }

            public class SessionServices
            {
                public void Clear()
                {
                    Authorized.Clear();
                    Unauthorized.Clear();
                }

                public List<string> Authorized = new List<string>();

                public List<string> Unauthorized = new List<string>();
            }
        }
        #endregion

    }
    #endregion

}
