// Stand-in for WSE 3.0 (Microsoft.Web.Services3): XmlWriter helpers of the stand-in (a forwarding writer and a fragment writer).
using System.Xml;

namespace Microsoft.Web.Services3
{
    internal class XmlWriterWrapper : XmlWriter
    {
        protected readonly XmlWriter Inner;
        public XmlWriterWrapper(XmlWriter inner) { Inner = inner; }
        public override WriteState WriteState { get { return Inner.WriteState; } }
        public override void Flush() { Inner.Flush(); }
        public override void Close() { Inner.Close(); }
        public override string LookupPrefix(string ns) { return Inner.LookupPrefix(ns); }
        public override void WriteBase64(byte[] buffer, int index, int count) { Inner.WriteBase64(buffer, index, count); }
        public override void WriteCData(string text) { Inner.WriteCData(text); }
        public override void WriteCharEntity(char ch) { Inner.WriteCharEntity(ch); }
        public override void WriteChars(char[] buffer, int index, int count) { Inner.WriteChars(buffer, index, count); }
        public override void WriteComment(string text) { Inner.WriteComment(text); }
        public override void WriteDocType(string name, string pubid, string sysid, string subset) { Inner.WriteDocType(name, pubid, sysid, subset); }
        public override void WriteEndAttribute() { Inner.WriteEndAttribute(); }
        public override void WriteEndDocument() { Inner.WriteEndDocument(); }
        public override void WriteEndElement() { Inner.WriteEndElement(); }
        public override void WriteFullEndElement() { Inner.WriteFullEndElement(); }
        public override void WriteEntityRef(string name) { Inner.WriteEntityRef(name); }
        public override void WriteProcessingInstruction(string name, string text) { Inner.WriteProcessingInstruction(name, text); }
        public override void WriteRaw(char[] buffer, int index, int count) { Inner.WriteRaw(buffer, index, count); }
        public override void WriteRaw(string data) { Inner.WriteRaw(data); }
        public override void WriteStartAttribute(string prefix, string localName, string ns) { Inner.WriteStartAttribute(prefix, localName, ns); }
        public override void WriteStartDocument() { Inner.WriteStartDocument(); }
        public override void WriteStartDocument(bool standalone) { Inner.WriteStartDocument(standalone); }
        public override void WriteStartElement(string prefix, string localName, string ns) { Inner.WriteStartElement(prefix, localName, ns); }
        public override void WriteString(string text) { Inner.WriteString(text); }
        public override void WriteSurrogateCharEntity(char lowChar, char highChar) { Inner.WriteSurrogateCharEntity(lowChar, highChar); }
        public override void WriteWhitespace(string ws) { Inner.WriteWhitespace(ws); }
    }

    /// <summary>Writes into an element of a document; document start/end calls (as XmlSerializer makes) are ignored.</summary>
    internal class FragmentWriter : XmlWriterWrapper
    {
        int _depth;
        public FragmentWriter(XmlElement parent) : base(parent.CreateNavigator().AppendChild()) { }
        public override void WriteStartDocument() { }
        public override void WriteStartDocument(bool standalone) { }
        public override void WriteStartElement(string prefix, string localName, string ns) { Inner.WriteStartElement(prefix, localName, ns); _depth++; }
        public override void WriteEndElement() { Inner.WriteEndElement(); _depth--; }
        public override void WriteFullEndElement() { Inner.WriteFullEndElement(); _depth--; }
        public override void WriteEndDocument() { while (_depth > 0) WriteEndElement(); }
    }
}
