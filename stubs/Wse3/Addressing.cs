// Stand-in for WSE 3.0 (Microsoft.Web.Services3.Addressing): WS-Addressing (2004/08) endpoint references and message headers.
using System;
using System.Xml;
using Microsoft.Web.Services3.Xml;
using Microsoft.Web.Services3.Addressing.Headers;

namespace Microsoft.Web.Services3.Addressing
{
    public class Address : OpenAttributeUriElement
    {
        public Address(Uri value) : base(value) { }
    }

    public class EndpointReference
    {
        Address _address;
        Uri _via;
        XmlElement _xml;
        public EndpointReference(Uri address) : this(new Address(address)) { }
        public EndpointReference(Uri address, Uri via) : this(new Address(address)) { _via = via; }
        public EndpointReference(Address address)
        {
            if (address == null || address.Value == null) throw new ArgumentNullException("address");
            _address = address;
        }
        public EndpointReference(EndpointReference other) : this(other.Address.Value, other.Via) { _xml = other._xml; }
        public Address Address { get { return _address; } set { _address = value; _xml = null; } }
        public Uri Via { get { return _via; } set { _via = value; } }
        public Uri TransportAddress { get { return _via ?? _address.Value; } }

        public virtual XmlElement GetXml(XmlDocument doc, string localName)
        {
            XmlElement e = doc.CreateElement(WSAddressing.Prefix, localName, WSAddressing.NamespaceURI);
            if (_xml != null)
            {
                foreach (XmlNode n in _xml.ChildNodes) e.AppendChild(doc.ImportNode(n, true));
                return e;
            }
            XmlElement a = doc.CreateElement(WSAddressing.Prefix, AddressingHeaderNames.Address, WSAddressing.NamespaceURI);
            a.InnerText = _address.Value.OriginalString;
            e.AppendChild(a);
            return e;
        }

        public static EndpointReference FromXml(XmlElement element)
        {
            foreach (XmlNode n in element.ChildNodes)
                if (n is XmlElement && n.LocalName == AddressingHeaderNames.Address)
                {
                    EndpointReference r = new EndpointReference(new Uri(n.InnerText.Trim(), UriKind.RelativeOrAbsolute));
                    r._xml = element;
                    return r;
                }
            return null;
        }

        public override bool Equals(object obj)
        {
            EndpointReference o = obj as EndpointReference;
            return o != null && o.TransportAddress.Equals(TransportAddress);
        }
        public override int GetHashCode() { return TransportAddress.GetHashCode(); }
        public override string ToString() { return _address.ToString(); }
    }

    public class ReplyTo : EndpointReference
    {
        public ReplyTo(Uri address) : base(address) { }
        public ReplyTo(EndpointReference endpoint) : base(endpoint) { }
    }

    public class AttributedUri : OpenAttributeUriElement
    {
        public AttributedUri(Uri value) : base(value) { }
    }

    public class To : AttributedUri
    {
        public To(Uri value) : base(value) { }
        public static implicit operator Uri(To to) { return to == null ? null : to.Value; }
    }

    public class Action : OpenAttributeStringElement
    {
        public Action(string value) : base(value) { }
        public static implicit operator Action(string value) { return value == null ? null : new Action(value); }
        public static implicit operator string(Action action) { return action == null ? null : action.Value; }
    }

    public class MessageID : AttributedUri
    {
        public MessageID() : base(new Uri("uuid:" + Guid.NewGuid().ToString())) { }
        public MessageID(Uri value) : base(value) { }
    }

    public class RelatesTo : AttributedUri
    {
        public RelatesTo(Uri value) : base(value) { }
    }

    public static class WSAddressing
    {
        public const string Prefix = "wsa";
        public const string NamespaceURI = "http://schemas.xmlsoap.org/ws/2004/08/addressing";
        public const string AnonymousRole = NamespaceURI + "/role/anonymous";
    }

    /// <summary>The addressing headers of one message, read from or written to its SOAP header.</summary>
    public class AddressingHeaders
    {
        public Action Action { get; set; }
        public To To { get; set; }
        public ReplyTo ReplyTo { get; set; }
        public MessageID MessageID { get; set; }
        public RelatesTo RelatesTo { get; set; }

        /// <summary>Fills these (response) headers from the request's: reply to its ReplyTo, relate to its MessageID.</summary>
        public void SetResponseHeaders(AddressingHeaders request)
        {
            if (request == null) throw new ArgumentNullException("request");
            if (request.Action != null) Action = new Action(request.Action.Value + "Response");
            To = new To(request.ReplyTo != null ? request.ReplyTo.Address.Value : new Uri(WSAddressing.AnonymousRole));
            if (request.MessageID != null) RelatesTo = new RelatesTo(request.MessageID.Value);
            MessageID = new MessageID();
        }

        public void Clear() { Action = null; To = null; ReplyTo = null; MessageID = null; RelatesTo = null; }
    }
}

namespace Microsoft.Web.Services3.Addressing.Headers
{
    public static class AddressingHeaderNames
    {
        public const string Action = "Action", To = "To", ReplyTo = "ReplyTo",
            MessageID = "MessageID", RelatesTo = "RelatesTo", Address = "Address";
    }
}

namespace Microsoft.Web.Services3.Addressing.Readers
{
    /// <summary>Reads the wsa:* header elements of an envelope into its AddressingHeaders.</summary>
    public static class AddressingHeaderReader
    {
        public static void Read(XmlElement header, AddressingHeaders headers)
        {
            if (header == null) return;
            foreach (XmlNode n in header.ChildNodes)
            {
                XmlElement e = n as XmlElement;
                if (e == null || e.NamespaceURI != WSAddressing.NamespaceURI) continue;
                string v = e.InnerText.Trim();
                switch (e.LocalName)
                {
                    case AddressingHeaderNames.Action: headers.Action = new Action(v); break;
                    case AddressingHeaderNames.To: headers.To = new To(new Uri(v, UriKind.RelativeOrAbsolute)); break;
                    case AddressingHeaderNames.MessageID: headers.MessageID = new MessageID(new Uri(v, UriKind.RelativeOrAbsolute)); break;
                    case AddressingHeaderNames.RelatesTo: headers.RelatesTo = new RelatesTo(new Uri(v, UriKind.RelativeOrAbsolute)); break;
                    case AddressingHeaderNames.ReplyTo: { EndpointReference r = EndpointReference.FromXml(e); if (r != null) headers.ReplyTo = new ReplyTo(r); } break;
                }
            }
        }
    }
}

namespace Microsoft.Web.Services3.Addressing.Writers
{
    /// <summary>Writes AddressingHeaders as wsa:* elements into a SOAP header, replacing those of the same names already there;
    /// the others stay.</summary>
    public static class AddressingHeaderWriter
    {
        public static void Write(SoapEnvelope env, AddressingHeaders h)
        {
            if (h.Action == null && h.To == null && h.MessageID == null && h.ReplyTo == null && h.RelatesTo == null)
                return;
            XmlElement header = env.CreateHeader();
            if (env.Envelope.GetPrefixOfNamespace(WSAddressing.NamespaceURI).Length == 0)
                env.Envelope.SetAttribute("xmlns:" + WSAddressing.Prefix, WSAddressing.NamespaceURI);
            XmlNode first = header.FirstChild;
            Add(env, header, first, AddressingHeaderNames.Action, h.Action == null ? null : h.Action.Value);
            Add(env, header, first, AddressingHeaderNames.MessageID, h.MessageID == null ? null : h.MessageID.ToString());
            Add(env, header, first, AddressingHeaderNames.RelatesTo, h.RelatesTo == null ? null : h.RelatesTo.ToString());
            if (h.ReplyTo != null) header.InsertBefore(h.ReplyTo.GetXml(env, AddressingHeaderNames.ReplyTo), first);
            Add(env, header, first, AddressingHeaderNames.To, h.To == null ? null : h.To.ToString());
            for (int i = header.ChildNodes.Count - 1; i >= 0; i--)
                if (header.ChildNodes[i].NamespaceURI == WSAddressing.NamespaceURI && header[header.ChildNodes[i].LocalName, WSAddressing.NamespaceURI] != header.ChildNodes[i]) header.RemoveChild(header.ChildNodes[i]);
        }

        static void Add(SoapEnvelope env, XmlElement header, XmlNode before, string name, string value)
        {
            if (value == null) return;
            XmlElement e = env.CreateElement(WSAddressing.Prefix, name, WSAddressing.NamespaceURI);
            e.InnerText = value;
            header.InsertBefore(e, before);
        }
    }
}
