using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Parts.XML;

namespace Parts.Webservices
{
    /// <summary>
    /// One recorded message of a SOAP unit test ("Msg" in a MsgSequence): where it went and its envelope.
    /// </summary>
    [XmlTypeAttribute(Namespace = "http://www.obrefen.com/WELVERO/2009/03/SoapUnitTest")]
    [Serializable]
    public class MsgType
    {
        public string Direction;
        public string To;
        public string ContentType;
        public string TypeOfMsg;
        [XmlAnyElement]
        public XmlElement Contents;

        public MsgType() { }

        public MsgType(LogEntry entry)
        {
            Direction = entry.Direction.ToString();
            To = entry.Url;
            ContentType = entry.ContentType;
            if (entry.doc != null && entry.doc.DocumentElement != null)
            {
                Contents = entry.doc.DocumentElement;
                TypeOfMsg = entry.Summary.Split(' ')[1];
            }
        }

        /// <summary>Sends the message to another host, keeping scheme, port and path.</summary>
        public void OverrideTo(string host)
        {
            if (To == null || host == null || host.Length == 0) return;
            UriBuilder b = new UriBuilder(To);
            b.Host = host;
            To = b.Uri.ToString();
        }

        /// <summary>Null if actual matches this message structurally (ignoring the named nodes), else where it differs.</summary>
        public string Match(MsgType actual, Dictionary<string, string> ignore)
        {
            return XMLMatch.Match(Contents, actual == null ? null : actual.Contents, ignore);
        }

        public string ContentsAsString(bool indent)
        {
            if (Contents == null) return "";
            if (!indent) return Contents.OuterXml;
            StringWriter sw = new StringWriter();
            XmlWriterSettings s = new XmlWriterSettings();
            s.Indent = true;
            s.OmitXmlDeclaration = true;
            using (XmlWriter w = XmlWriter.Create(sw, s)) Contents.WriteTo(w);
            return sw.ToString();
        }

        public override string ToString()
        {
            return Direction + " " + TypeOfMsg;
        }
    }
}
