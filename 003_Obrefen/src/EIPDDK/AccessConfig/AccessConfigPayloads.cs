using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Obrefen.EIPDDK.Globals
{
    public class AccessConfigPayload : Payload
    {
        private const string XmlAccessConfigurationPayload = "AccessConfigurationPayload";
        private const string XmlAuthenticationMethod = "AuthenticationMethod";
        private const string XmlDeviceAccess = "DeviceAccess";

        public string AuthenticationMethod = "";
        public string DeviceAccess = "";

        public override void Initalize()
        {
            base.Initalize();
            AuthenticationMethod = "";
            DeviceAccess = "";
        }

        protected override void ReadXmlInterfaceXml()
        {
            base.ReadXmlInterfaceXml();
            List<XmlNode> nodes = EipXmlInterface.GetElementsByTagName(XmlAccessConfigurationPayload);
            if ((nodes != null) && (nodes.Count != 0))
            {
                AuthenticationMethod = EipXmlInterface.GetElementValueByTagName(XmlAuthenticationMethod, nodes[0]);
                DeviceAccess = EipXmlInterface.GetElementValueByTagName(XmlDeviceAccess, nodes[0]);
            }
        }

        public override string GenerateXml()
        {
            StringBuilder sbXmlData = new StringBuilder();
            sbXmlData.Append(EipXmlInterface.CreateXmlDeclaration());
            sbXmlData.Append(EipXmlInterface.CreateXmlElementStartString(XmlAccessConfigurationPayload, "http://schemas.obrefen.com/office/cui/accessconfiguration/1"));
            sbXmlData.Append(EipXmlInterface.CreateXmlElementString(XmlAuthenticationMethod, AuthenticationMethod));
            sbXmlData.Append(EipXmlInterface.CreateXmlElementString(XmlDeviceAccess, DeviceAccess));
            sbXmlData.Append(EipXmlInterface.CreateXmlElementEndString(XmlAccessConfigurationPayload));
            return (sbXmlData.ToString());
        }
    }

    public class AccountingMethodConfigPayload : Payload
    {
        private const string XmlAccountingMethodConfigurationPayload = "AccountingMethodConfigurationPayload";
        private const string XmlAccountingMethod = "AccountingMethod";
        private const string XmlPromptForAccountID = "PromptForAccountID";

        public string AccountingMethod = "";
        public string PromptForAccountID = "";

        public override void Initalize()
        {
            base.Initalize();
            AccountingMethod = "";
            PromptForAccountID = "";
        }

        protected override void ReadXmlInterfaceXml()
        {
            base.ReadXmlInterfaceXml();
            List<XmlNode> nodes = EipXmlInterface.GetElementsByTagName(XmlAccountingMethodConfigurationPayload);
            if ((nodes != null) && (nodes.Count != 0))
            {
                AccountingMethod = EipXmlInterface.GetElementValueByTagName(XmlAccountingMethod, nodes[0]);
                PromptForAccountID = EipXmlInterface.GetElementValueByTagName(XmlPromptForAccountID, nodes[0]);
            }
        }

        public override string GenerateXml()
        {
            StringBuilder sbXmlData = new StringBuilder();
            sbXmlData.Append(EipXmlInterface.CreateXmlDeclaration());
            sbXmlData.Append(EipXmlInterface.CreateXmlElementStartString(XmlAccountingMethodConfigurationPayload, "http://schemas.obrefen.com/office/cui/accessconfiguration/1"));
            sbXmlData.Append(EipXmlInterface.CreateXmlElementString(XmlAccountingMethod, AccountingMethod));
            sbXmlData.Append(EipXmlInterface.CreateXmlElementString(XmlPromptForAccountID, PromptForAccountID));
            sbXmlData.Append(EipXmlInterface.CreateXmlElementEndString(XmlAccountingMethodConfigurationPayload));
            return (sbXmlData.ToString());
        }
    }
}
