/*
 * Reads the accounting part of a session payload from parsed XML into AccountingData and writes it
 * back out as a SetSessionParametersPayload document. Initalize clears AccountingData after the
 * base reset. ReadXmlInterfaceXml fills the xsa and jba parts from the first matching element of
 * each. GenerateXml wraps GenerateAccountingXml in the declaration and root element. Reading and
 * writing share only AccountingData, so what gets written is whatever it holds at that moment,
 * including values set after a read or left over from an earlier one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Obrefen.EIPDDK.Session;
using Obrefen.EIPDDK.PDLJobParameters;
using Obrefen.EIPDDK.AppLogUserInterface;

namespace Obrefen.EIPDDK.Globals
{
    class SessionPayload : Payload
    {
        private const string XmlSetSessionParametersPayload = "SetSessionParametersPayload";

        /// <summary>
        /// Tag names for the accounting tree. XmluserID serves both the xsa and jba sections, and
        /// XmlAccountID and XmlaccountID differ only in case, so they name different elements.
        /// </summary>
        private const string Xmlaccounting = "accounting";
        private const string Xmlxsa = "xsa";
        private const string XmlAccountBillingID = "AccountBillingID";
        private const string XmlAccountTypeInfo = "AccountTypeInfo";
        private const string XmlAccountID = "AccountID";
        private const string XmlAccountType = "AccountType";
        private const string XmluserID = "userID";
        private const string Xmljba = "jba";
        private const string XmlaccountID = "accountID";

        /// <summary>
        /// Filled by ReadXmlInterfaceXml, read by GenerateAccountingXml and emptied by Initalize.
        /// </summary>
        public SessionAccounting AccountingData = new SessionAccounting();

        public override void Initalize()
        {
            base.Initalize();
            // Cleared after the base reset so no accounting values carry over into the next read
            // or write.
            AccountingData.Clear();
        }

        protected override void ReadXmlInterfaceXml()
        {
            base.ReadXmlInterfaceXml();

            List<XmlNode> sessionInfoNode = null;

            // Only the first xsa element is used, and each child lookup is scoped to it, which
            // keeps the userID under xsa apart from the one under jba. If there is no xsa element,
            // the Xsa fields keep whatever they held before.
            sessionInfoNode = EipXmlInterface.GetElementsByTagName(Xmlxsa);
            if ((sessionInfoNode != null) && (sessionInfoNode.Count != 0))
            {
                AccountingData.Xsa.AccountBillingID = EipXmlInterface.GetElementValueByTagName(XmlAccountBillingID, sessionInfoNode[0]);
                AccountingData.Xsa.AccountTypeInfo.AccountID = EipXmlInterface.GetElementValueByTagName(XmlAccountID, sessionInfoNode[0]);
                AccountingData.Xsa.AccountTypeInfo.AccountType = EipXmlInterface.GetElementValueByTagName(XmlAccountType, sessionInfoNode[0]);
                AccountingData.Xsa.UserID = EipXmlInterface.GetElementValueByTagName(XmluserID, sessionInfoNode[0]);
            }

            // The jba section follows the same pattern: only its first element is used, and its
            // children are looked up inside it.
            sessionInfoNode = EipXmlInterface.GetElementsByTagName(Xmljba);
            if ((sessionInfoNode != null) && (sessionInfoNode.Count != 0))
            {
                AccountingData.Jba.AccountID = EipXmlInterface.GetElementValueByTagName(XmlaccountID, sessionInfoNode[0]);
                AccountingData.Jba.UserID = EipXmlInterface.GetElementValueByTagName(XmluserID, sessionInfoNode[0]);
            }
        }


        public override string GenerateXml()
        {
            StringBuilder sbXmlData = new StringBuilder();

            sbXmlData.Append(EipXmlInterface.CreateXmlDeclaration());
            sbXmlData.Append(EipXmlInterface.CreateXmlElementStartString(XmlSetSessionParametersPayload, "http://schemas.obrefen.com/office/cui/sessioninformation/1"));

            GenerateAccountingXml(sbXmlData);

            sbXmlData.Append(EipXmlInterface.CreateXmlElementEndString(XmlSetSessionParametersPayload));

            return (sbXmlData.ToString());
        }


        public void GenerateAccountingXml(StringBuilder sbXmlData)
        {
            // The accounting element is always written, even when both sections below are skipped.
            sbXmlData.Append(EipXmlInterface.CreateXmlElementStartString(Xmlaccounting));

            // The xsa section is written when any one of its four values is non-empty, and then
            // all four child elements are written, empty ones included.
            if ((AccountingData.Xsa.AccountBillingID != "") || (AccountingData.Xsa.AccountTypeInfo.AccountType != "") ||
                (AccountingData.Xsa.AccountTypeInfo.AccountID != "") || (AccountingData.Xsa.UserID != ""))
            {
                sbXmlData.Append(EipXmlInterface.CreateXmlElementStartString(Xmlxsa));

                sbXmlData.Append(EipXmlInterface.CreateXmlElementString(XmlAccountBillingID, AccountingData.Xsa.AccountBillingID));

                sbXmlData.Append(EipXmlInterface.CreateXmlElementStartString(XmlAccountTypeInfo));
                sbXmlData.Append(EipXmlInterface.CreateXmlElementString(XmlAccountID, AccountingData.Xsa.AccountTypeInfo.AccountID));
                sbXmlData.Append(EipXmlInterface.CreateXmlElementString(XmlAccountType, AccountingData.Xsa.AccountTypeInfo.AccountType));
                sbXmlData.Append(EipXmlInterface.CreateXmlElementEndString(XmlAccountTypeInfo));

                sbXmlData.Append(EipXmlInterface.CreateXmlElementString(XmluserID, AccountingData.Xsa.UserID));

                sbXmlData.Append(EipXmlInterface.CreateXmlElementEndString(Xmlxsa));
            }
            // For example, AccountID "A1" with UserID "" still writes jba with accountID A1 and an
            // empty userID element. If both values are empty, accounting is written with no
            // children.
            if ((AccountingData.Jba.AccountID != "") || (AccountingData.Jba.UserID != ""))
            {
                sbXmlData.Append(EipXmlInterface.CreateXmlElementStartString(Xmljba));
                sbXmlData.Append(EipXmlInterface.CreateXmlElementString(XmlaccountID, AccountingData.Jba.AccountID));
                sbXmlData.Append(EipXmlInterface.CreateXmlElementString(XmluserID, AccountingData.Jba.UserID));
                sbXmlData.Append(EipXmlInterface.CreateXmlElementEndString(Xmljba));
            }
            sbXmlData.Append(EipXmlInterface.CreateXmlElementEndString(Xmlaccounting));
        }
    }
}
