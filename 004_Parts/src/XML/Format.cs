using System;
using System.IO;
using System.Xml;

namespace Parts.XML
{
    public class Format
    {
        /// <summary>The XML file's content, indented one element per line; its own declaration is kept as written.</summary>
        public static string PrettyPrintXmlFile(string fname)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fname);
            XmlDeclaration decl = doc.FirstChild as XmlDeclaration;
            if (decl != null)
                doc.RemoveChild(decl);
            using (StringWriter sw = new StringWriter())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                settings.OmitXmlDeclaration = true;
                using (XmlWriter w = XmlWriter.Create(sw, settings))
                    doc.Save(w);
                return (decl == null ? "" : decl.OuterXml + Environment.NewLine) + sw.ToString();
            }
        }
    }
}
