using System.IO;
using System.Xml;

namespace Parts.XML
{
    public class Format
    {
        /// <summary>The XML file's content, indented one element per line.</summary>
        public static string PrettyPrintXmlFile(string fname)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fname);
            using (StringWriter sw = new StringWriter())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                settings.OmitXmlDeclaration = doc.FirstChild == null || doc.FirstChild.NodeType != XmlNodeType.XmlDeclaration;
                using (XmlWriter w = XmlWriter.Create(sw, settings))
                    doc.Save(w);
                return sw.ToString();
            }
        }
    }
}
