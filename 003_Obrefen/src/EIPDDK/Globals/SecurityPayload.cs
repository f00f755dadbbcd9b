using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Obrefen.EIPDDK.Globals
{
    /// <summary>
    /// Embedded security (ePO server) settings, the payload of Get/SetEmbeddedSecurityConfiguration.
    /// </summary>
    public class SecurityPayload : Payload
    {
        private const string XmlEmbeddedSecurityConfigPayload = "EmbeddedSecurityConfigPayload";
        private const string XmlNameSpace = "http://schemas.obrefen.com/enterprise/embeddedsecurityconfig/1";
        private const string XmlEPOServer = "EPOServer";
        private const string XmlAddressType = "AddressType";
        private const string XmlHostName = "HostName";
        private const string XmlUserName = "UserName";
        private const string XmlPassword = "Password";
        private const string XmlEPOServerEnabled = "EPOServerEnabled";

        public string AddressType = "";
        public string HostName = "";
        public string UserName = "";
        public string Password = "";
        public string EPOServerEnabled = "";

        public SecurityPayload()
        {
            m_XmlPayloadTag = XmlEmbeddedSecurityConfigPayload;
        }

        public override void Initalize()
        {
            base.Initalize();
            AddressType = HostName = UserName = Password = EPOServerEnabled = "";
        }

        protected override void ReadXmlInterfaceXml()
        {
            base.ReadXmlInterfaceXml();
            List<XmlNode> server = EipXmlInterface.GetElementsByTagName(XmlEPOServer);
            if ((server == null) || (server.Count == 0))
            {
                ReadError = "Missing " + XmlEPOServer + " element.";
                return;
            }
            AddressType = EipXmlInterface.GetElementValueByTagName(XmlAddressType, server[0]);
            HostName = EipXmlInterface.GetElementValueByTagName(XmlHostName, server[0]);
            UserName = EipXmlInterface.GetElementValueByTagName(XmlUserName, server[0]);
            Password = EipXmlInterface.GetElementValueByTagName(XmlPassword, server[0]);
            EPOServerEnabled = EipXmlInterface.GetElementValueByTagName(XmlEPOServerEnabled, server[0]);
        }

        public override string GenerateXml()
        {
            StringBuilder sbXmlData = new StringBuilder();
            sbXmlData.Append(EipXmlInterface.CreateXmlDeclaration());
            sbXmlData.Append(EipXmlInterface.CreateXmlElementStartString(XmlEmbeddedSecurityConfigPayload, XmlNameSpace));
            sbXmlData.Append(EipXmlInterface.CreateXmlElementStartString(XmlEPOServer));
            sbXmlData.Append(EipXmlInterface.CreateXmlElementString(XmlAddressType, AddressType));
            sbXmlData.Append(EipXmlInterface.CreateXmlElementString(XmlHostName, HostName));
            sbXmlData.Append(EipXmlInterface.CreateXmlElementString(XmlUserName, UserName));
            sbXmlData.Append(EipXmlInterface.CreateXmlElementString(XmlPassword, Password));
            sbXmlData.Append(EipXmlInterface.CreateXmlElementEndString(XmlEPOServer));
            sbXmlData.Append(EipXmlInterface.CreateXmlElementEndString(XmlEmbeddedSecurityConfigPayload));
            return sbXmlData.ToString();
        }
    }
}
