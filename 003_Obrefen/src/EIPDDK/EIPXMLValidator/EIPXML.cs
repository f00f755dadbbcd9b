using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Obrefen.EIPDDK.EIPXMLValidator
{
    /// <summary>
    /// Builds payload xml as strings and reads loaded xml by element (local) name.
    /// </summary>
    public class EIPXML
    {
        private XmlDocument m_Document = null;
        private bool m_SendBlankValues = true;
        public string XmlError = "";

        /// <summary>
        /// False leaves out elements whose value is empty.
        /// </summary>
        public bool SendBlankValues
        {
            get { return m_SendBlankValues; }
            set { m_SendBlankValues = value; }
        }

        public string EscapeXML(string XmlValue)
        {
            if (XmlValue == null)
                return "";
            return XmlValue.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("'", "&apos;").Replace("\"", "&quot;");
        }

        public string DeEscapeXML(string XmlValue)
        {
            if (XmlValue == null)
                return "";
            return XmlValue.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&apos;", "'").Replace("&quot;", "\"").Replace("&amp;", "&");
        }

        public bool LoadXml(string XmlData)
        {
            XmlError = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(XmlData);
                m_Document = doc;
                return true;
            }
            catch (Exception ex)
            {
                m_Document = null;
                XmlError = ex.Message;
                return false;
            }
        }

        public List<XmlNode> GetElementsByTagName(string TagName)
        {
            return m_Document == null ? null : GetElementsByTagName(TagName, m_Document);
        }

        /// <summary>
        /// Elements below ParentNode (at any depth) whose local name is TagName, in document order.
        /// </summary>
        public List<XmlNode> GetElementsByTagName(string TagName, XmlNode ParentNode)
        {
            List<XmlNode> found = new List<XmlNode>();
            if (ParentNode == null)
                return found;
            foreach (XmlNode node in ParentNode.SelectNodes(".//*[local-name()='" + TagName + "']"))
            {
                found.Add(node);
            }
            return found;
        }

        public string GetElementValueByTagName(string TagName, XmlNode ParentNode)
        {
            List<XmlNode> found = GetElementsByTagName(TagName, ParentNode);
            return found.Count == 0 ? "" : found[0].InnerText;
        }

        public string CreateXmlDeclaration()
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
        }

        public string CreateXmlElementStartString(string ElementName)
        {
            return "<" + ElementName + ">";
        }

        public string CreateXmlElementStartString(string ElementName, string NameSpace)
        {
            return "<" + ElementName + " xmlns=\"" + EscapeXML(NameSpace) + "\">";
        }

        public string CreateXmlElementEndString(string ElementName)
        {
            return "</" + ElementName + ">";
        }

        public string CreateXmlElementString(string ElementName, string Value)
        {
            if (string.IsNullOrEmpty(Value) && !m_SendBlankValues)
                return "";
            return CreateXmlElementStartString(ElementName) + EscapeXML(Value) + CreateXmlElementEndString(ElementName);
        }
    }
}
