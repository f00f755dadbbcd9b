using System;
using System.IO;
using System.Net;
using System.Xml;
using Parts.IO;

namespace Parts.Webservices
{
    /// <summary>
    /// One SOAP message seen on the wire: its text, the parsed document when it is XML, and where it went.
    /// </summary>
    [Serializable]
    public class LogEntry
    {
        public enum DirectionType { Incoming, Outgoing }

        public XmlDocument doc;
        public EndPoint local;
        public EndPoint rem;
        public object req;
        string url;
        string contentType;
        string msgStr = "";
        DirectionType direction;

        public LogEntry(DirectionType direction)
        {
            this.direction = direction;
        }

        public LogEntry(string url, EndPoint local, EndPoint rem, DirectionType direction, string contentType, Stream msg, object req)
            : this(direction)
        {
            this.url = url;
            this.local = local;
            this.rem = rem;
            this.contentType = contentType;
            this.req = req;
            if (msg != null)
                msgStr = StreamUtil.StreamToString(msg);
            try
            {
                doc = new XmlDocument();
                doc.LoadXml(msgStr);
            }
            catch (XmlException)
            {
                doc = null;
            }
        }

        public string MsgStr { get { return msgStr; } }
        public DirectionType Direction { get { return direction; } }
        public string Url { get { return url; } }
        public string ContentType { get { return contentType; } }

        /// <summary>The direction, the first element of the SOAP body (or of the document) and the URL.</summary>
        public string Summary
        {
            get
            {
                string what = "";
                if (doc != null && doc.DocumentElement != null)
                {
                    XmlElement e = doc.DocumentElement;
                    foreach (XmlNode n in e.ChildNodes)
                        if (n is XmlElement && n.LocalName == "Body")
                            foreach (XmlNode b in n.ChildNodes)
                                if (b is XmlElement) { e = (XmlElement)b; break; }
                    what = e.LocalName;
                }
                return (direction == DirectionType.Incoming ? "<- " : "-> ") + what + " " + url;
            }
        }

        public override string ToString()
        {
            if (doc == null) return msgStr;
            StringWriter sw = new StringWriter();
            XmlWriterSettings s = new XmlWriterSettings();
            s.Indent = true;
            s.OmitXmlDeclaration = true;
            using (XmlWriter w = XmlWriter.Create(sw, s)) doc.WriteTo(w);
            return sw.ToString();
        }
    }
}
