using System;
using System.IO;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using Microsoft.Web.Services3;
using SOAPTrace;
using Obrefen.EIPDDK.EIPXMLValidator;
using Microsoft.Web.Services3.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security.Tokens;
using Microsoft.Web.Services3.Security;


namespace Obrefen.EIPDDK.Globals
{
    /// <summary>
	/// This class contains the definition of the Webservice class, which is the parent class of the Webai and Xeswad classes.
	/// </summary>
    public class WebService
    {
        protected const string FMT_URL = "https://{0}/{1}";
        protected const string FMT_NOSSL_URL = "http://{0}/{1}";

        protected string sWebserviceLocation = "";

        protected string sWSDLVersion = "";
        protected string sSchemaVersion = "";

        protected bool bRequiresLogin = false;
        private bool bSecured = false;
        private string sPassword = "";
        private string sUser = "";
        private string sDevice = "";
        private SoapProtocolVersion spvSoapVersion = SoapProtocolVersion.Soap12;
        private int wsTimeOut = 100000;
        private bool bSendBlankValues = true;


        /// <summary>
        /// False will create request without value or attribute for optional parameters
        /// The machine will assume the option is disabled
        /// True will create a request with empty value and attribute
        /// </summary>
        public bool SendBlankValues
        {
            get
            {
                return bSendBlankValues;
            }
            set
            {
                bSendBlankValues = value;
            }
        }

        /// <summary>
        /// This property gets and sets the timeout for the request to the Webservice to be processed.
        /// </summary>
        public int TimeOut
        {
            get
            {
                return wsTimeOut;
            }
            set
            {
                wsTimeOut = value;
            }
        }

        /// <summary>
        /// This property gets and sets the Soap version of the webservice.
        /// </summary>
        public SoapProtocolVersion SoapVersion
        {
            get
            {
                return spvSoapVersion;
            }
            set
            {
                spvSoapVersion = value;
            }
        }

        /// <summary>
        /// This property gets and sets the IP address (or DNS name) of the device.
        /// </summary>
        public string Device
        {
            get
            {
                return sDevice;
            }
            set
            {
                sDevice = value;
            }
        }

        /// <summary>
        /// This property gets and sets the userid used to access the webservice.
        /// </summary>
        public string User
        {
            get
            {
                return sUser;
            }
            set
            {
                sUser = value;
            }
        }

        /// <summary>
        /// This property gets and sets the password used to access the webservice.
        /// </summary>
        public string Password
        {
            get
            {
                return sPassword;
            }
            set
            {
                sPassword = value;
            }
        }

        /// <summary>
        /// This property gets and sets the Secured property of the webservice.
        /// </summary>
        public bool Secured
        {
            get
            {
                return bSecured;
            }
            set
            {
                bSecured = value;
            }
        }

        /// <summary>
        /// This method will return the WSDL version to the main application allowing
        /// the main application to log this value.
        /// </summary>
        /// <returns>The WSDL version being used by this webservice.</returns>
        public string GetWSDLVersion()
        {
            return sWSDLVersion;
        }

        /// <summary>
        /// This method will return the schema version to the main application allowing
        /// the main application to log this value.
        /// </summary>
        /// <returns>The schema version being used by this webservice.</returns>
        public string GetSchemaVersion()
        {
            return sSchemaVersion;
        }

        protected virtual WebServicesClientProtocol GetWebService()
        {
            return null;
        }

        /// <summary>
        /// This property allows the Webservice class to access the URL of the Webservice being accessed.
        /// </summary>
        public string Url
        {
            get {
                string sWebService = "";
                WebServicesClientProtocol _webService = null;
                _webService = GetWebService();
                if (_webService != null)
                {
                    sWebService = ((OpenAttributeUriElement)_webService.Destination.Address).Value.AbsoluteUri;
                }
                return sWebService;
            }
        }

        /// <summary>
        /// This method must be called before attempting to use a Webservice.  This method sets up the soap version,
        /// the timeout, the URL to be used in the send and receive, and whether a login is required and if so,
        /// the credentials to use for the login.
        /// </summary>
        /// <returns>Returns a boolean: true if the setup is successful and false otherwise.</returns>
        public virtual bool SetupService()
        {
            bool bReturn = false;
            WebServicesClientProtocol _webService = GetWebService();
            if (_webService != null)
            {
                ((SoapHttpClientProtocol)_webService).SoapVersion = spvSoapVersion;
                ((WebClientProtocol)_webService).Timeout = wsTimeOut;
                _webService.Destination = new EndpointReference(BuildUri(sDevice));
                if (bRequiresLogin)
                {
                    _webService.SetClientCredential<UsernameToken>(CreateUserNameToken());
                    _webService.SetPolicy(CreateClientPolicy());
                }
                bReturn = true;
            }
            return bReturn;
        }

        /// <summary>
        /// This method builds the URL used to send the SOAP message to the device.
        /// </summary>
        /// <param name="Destination">The device being accessed.</param>
        /// <returns>Returns the URI that will be used to send the SOAP message to the device.</returns>
        public Uri BuildUri(string Destination)
        {
            Uri u = null;
            if (bSecured)
            {
                u = new Uri(string.Format(FMT_URL, Destination, sWebserviceLocation));
            }
            else
            {
                u = new Uri(string.Format(FMT_NOSSL_URL, Destination, sWebserviceLocation));
            }
            return u;
        }

        /// <summary>
        /// Creates the username token from the user and password.
        /// </summary>
        /// <returns>The username token used as client credential.</returns>
        protected UsernameToken CreateUserNameToken()
        {
            UsernameToken ut = new UsernameToken(sUser, sPassword, PasswordOption.SendHashed);
            return ut;
        }

        /// <summary>
        /// Creates the client policy with a username over transport assertion.
        /// </summary>
        /// <returns>The client policy.</returns>
        protected Policy CreateClientPolicy()
        {
            Policy p = new Policy(new PolicyAssertion[] { });
            p.Assertions.Add(new UsernameOverTransportAssertion());
            return p;
        }

        /// <summary>
        /// This method validates the soap and returns the object that the soap is describing.  Run from processReply after
        /// creating binary reply.
        /// </summary>
        /// <param name="soapString">The SOAP response that corresponds to the webservice that was executed and if deserialize
        ///to object is supported the type that will be deserialized to.</param>
        /// <param name="SerializeItem">true, if you want to serialize a portion of the actual SOAP message, such as the
        /// <parameters> section of a webservice. In some cases, such as the Web.asmx/checkValidXML, we do not want to serialize
        /// any of the SOAP message. In these cases, we do not send the SerializeItem.
        /// </param>
        /// <returns> object, The portion of the SOAP message that has been serialized</returns>
        protected object SoapTo(string soapString, Type SerializeItem)
        {
            object o = null;
            MemoryStream oInput = null;
            try
            {
                string sError = "";
                if (soapString.StartsWith("<!DOCTYPE HTML"))
                {
                    sError = "Unable to connect to the service.";
                }
                else if (soapString.StartsWith("<html>"))
                {
                    sError = "Unable to connect to the service.";
                }
                else
                {
                    EIPXML oEIPXML = new EIPXML();
                    if (oEIPXML.LoadXml(soapString) == true)
                    {
                        //gets the body tag of the SOAP message
                        List<XmlNode> tagBody = oEIPXML.GetElementsByTagName("Body");
                        if (tagBody != null && tagBody.Count != 0 )
                        {
                            //gets the fault tag within tagBody (Assumes there is only 1 body tag, and one child tag of it).
                            //if there is no fault tag, then there is success!
                            List<XmlNode> faults = oEIPXML.GetElementsByTagName("Fault", tagBody[0]);
                            //a fault is detected, meaning an error occured comunicating with the machine or service.
                            //for  example, a fault is caused by an unsuccessful login, or authentication.  Also, a fault is cause by certain 
                            //errors such as the failure to call a setting service (login, setup or startservice) before calling a service.
                            if (faults != null && faults.Count != 0)
                            {
                                string valueText = oEIPXML.GetElementValueByTagName("Value", faults[0]);
                                XmlQualifiedName faultCodeLocation;
                                if (valueText.Contains("Client"))
                                {
                                    faultCodeLocation = SoapException.ClientFaultCode;
                                }
                                else
                                {
                                    faultCodeLocation = SoapException.ServerFaultCode;
                                }
                                //get the reason text (human readable
                                string faultString = oEIPXML.GetElementValueByTagName("Text", faults[0]);
                                //get the fault code (machine readable)
                                List<XmlNode> faultCodes = oEIPXML.GetElementsByTagName("Detail", faults[0]);
                                //there is typically only one detail, as specified in the EIP WSDL's.
                                XmlNode faultDetail = null;
                                if (faultCodes != null && faultCodes.Count != 0)
                                {
                                    faultDetail = faultCodes[0].ChildNodes[0];
                                }
                                //create the exception used by the EIP and throw it.  Only the code, reason and detail are needed.  The actor is not supported
                                //nor are the faultLang or faultNode which were in SOAP 1.1, and are no longer in SOAP 1.2.
                                throw new SoapException(faultString, faultCodeLocation, "", faultDetail);
                            }
                            else if (SerializeItem != null)
                            {
                                //get the inner xml of the body tag (assumes there is one child tag).
                                XmlNode bodyChild = tagBody[0].ChildNodes[0];
                                string strNameSpace = bodyChild.NamespaceURI;
                                //add xml declaration
                                string sInput = oEIPXML.CreateXmlDeclaration() + bodyChild.OuterXml;
                                XmlSerializer oDeserializer = new XmlSerializer(SerializeItem, strNameSpace);
                                Byte[] inputBytes = new Byte[sInput.Length];
                                inputBytes = System.Text.Encoding.UTF8.GetBytes(sInput);
                                oInput = new MemoryStream(inputBytes);
                                //Generate the object!
                                o = oDeserializer.Deserialize(oInput);
                            }
                        }
                    }
                    else
                    {
                        //we encountered a problem loading the SOAP message into an XML File.
                        sError = oEIPXML.XmlError;
                        if (soapString == "")
                        {
                            //during an attempted true SOAP connection, when nothing is retrieved, provide a friendly error.
                            sError = "Unable to connect to the device.";
                        }
                    }
                }
                if (sError != "")
                {
                    throw new Exception(sError);
                }
            }
            catch (Exception oException)
            {
                throw oException;
            }
            finally
            {
                if (oInput != null)
                {
                    oInput.Close();
                }
            }
            return o;
        }



        /// <summary>
        /// Create special exceptions based on the soap exceptions
        /// </summary>
        /// <param name="soapExc">The soap exception that was raised by the webservice that was executed.</param>
        /// <param name="regName">The name passed on to the exception handling.</param>
        protected System.Exception ParseSoapException(SoapException soapExc, string regName)
        {
            //build XML document for exception handling
            if (soapExc.Detail == null || soapExc.Detail.InnerXml == null)
                return soapExc;

            XmlDocument faultDoc = new XmlDocument();
            try
            {
                faultDoc.LoadXml(soapExc.Detail.InnerXml);
            }
            catch (Exception)
            {
                try
                {
                    faultDoc.LoadXml(soapExc.Detail.OuterXml);
                }
                catch (Exception)
                {
                    return new XmlException("Unable to parse soap exception detail!", soapExc);
                }
            }
            return HandleSoapException(soapExc, regName, faultDoc);
        }

        protected System.Exception ParseFormatException(System.FormatException soapExc)
        {
            XmlDocument faultDoc = new System.Xml.XmlDocument();

            XmlNode faultNode = faultDoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
            XmlNode childNode = faultDoc.CreateNode(XmlNodeType.Element, "InvalidArgumentException", SoapException.DetailElementName.Namespace);
            faultNode.AppendChild(childNode);

            string sMsg = "One or more arguments were incorectly specified.";
            try
            {
                faultDoc.LoadXml(TraceSoapMessage.CASoapMessage.XMLIn);
                sMsg = faultDoc.DocumentElement.InnerText;
            }
            catch
            {
            }
            SoapException ex = new SoapException(sMsg, new XmlQualifiedName(""), "", faultNode);
            throw ParseSoapException(ex, null);
        }

        protected virtual Exception HandleSoapException(SoapException soapExc, string regName, System.Xml.XmlDocument detailDoc)
        {
            switch (detailDoc.DocumentElement.LocalName)
            {
                case "Detail":
                case "detail":
                    
                    //this is the generic exception for fault detail traces
                    if (soapExc.Detail.InnerXml == "")
                    {
                        return new Exception("Invalid \"Detail\" fault element, tag is empty.");
                    }
                    else
                    {
                        return new Exception(soapExc.Detail.InnerXml);
                    }

                case "FailedAuthentication":
                    return new Exception(soapExc.Message);
            }

            //If none of the above matched, then this is an unknown exception
            return soapExc;
        }
    }
}
