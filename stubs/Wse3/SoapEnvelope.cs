// Stand-in for WSE 3.0 (Microsoft.Web.Services3): SoapEnvelope (an XmlDocument), SoapContext, the current request/response contexts, SoapHelper.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3.Addressing.Readers;
using Microsoft.Web.Services3.Addressing.Writers;
using Microsoft.Web.Services3.Mime;

namespace Microsoft.Web.Services3
{
    /// <summary>A SOAP 1.1 or 1.2 envelope; its Context's addressing and security headers are written into it when it is written out.</summary>
    public class SoapEnvelope : XopDocument
    {
        SoapContext _context;

        public SoapEnvelope() : this(SoapProtocolVersion.Soap11) { }

        public SoapEnvelope(SoapProtocolVersion version)
        {
            SoapHelper.Info v = SoapHelper.For(version);
            XmlElement env = CreateElement(v.Prefix, "Envelope", v.NamespaceURI);
            AppendChild(env);
            _context = new SoapContext(this);
        }

        public SoapContext Context { get { return _context; } }

        public XmlElement Envelope { get { return DocumentElement; } }

        public SoapProtocolVersion SoapVersion
        {
            get
            {
                XmlElement e = DocumentElement;
                if (e != null && e.NamespaceURI == SoapHelper.Soap12.NamespaceURI) return SoapProtocolVersion.Soap12;
                return SoapProtocolVersion.Soap11;
            }
        }

        public SoapHelper.Info CurrentSoap { get { return SoapHelper.For(SoapVersion); } }

        public XmlElement Header { get { return Child("Header"); } }

        public XmlElement Body { get { return Child("Body"); } }

        XmlElement Child(string name)
        {
            if (DocumentElement == null) return null;
            foreach (XmlNode n in DocumentElement.ChildNodes)
                if (n is XmlElement && n.LocalName == name && n.NamespaceURI == DocumentElement.NamespaceURI) return (XmlElement)n;
            return null;
        }

        public XmlElement CreateHeader()
        {
            XmlElement h = Header;
            if (h != null) return h;
            h = CreateElement(CurrentSoap.Prefix, "Header", CurrentSoap.NamespaceURI);
            return (XmlElement)DocumentElement.PrependChild(h);
        }

        public XmlElement CreateBody()
        {
            XmlElement b = Body;
            if (b != null) return b;
            b = CreateElement(CurrentSoap.Prefix, "Body", CurrentSoap.NamespaceURI);
            return (XmlElement)DocumentElement.AppendChild(b);
        }

        public void SetBodyObject(object obj, string defaultNamespace)
        {
            XmlElement body = CreateBody();
            body.RemoveAll();
            if (obj == null) return;
            XmlSerializer ser = Serialization.SerializerCache.Get(obj.GetType(), defaultNamespace);
            using (XmlWriter w = new FragmentWriter(body))
                ser.Serialize(w, obj);
        }

        public object GetBodyObject(Type type, string defaultNamespace)
        {
            XmlElement body = Body;
            if (body == null) return null;
            foreach (XmlNode n in body.ChildNodes)
            {
                if (!(n is XmlElement)) continue;
                XmlSerializer ser = Serialization.SerializerCache.Get(type, defaultNamespace);
                XmlNodeReader r = new XmlNodeReader(n);
                if (!ser.CanDeserialize(r)) return null;
                return ser.Deserialize(r);
            }
            return null;
        }

        public XmlReader GetBodyReader()
        {
            return Reader(Body);
        }

        public XmlReader GetHeaderReader()
        {
            return Reader(Header);
        }

        static XmlReader Reader(XmlElement e)
        {
            if (e == null) return null;
            XmlNodeReader r = new XmlNodeReader(e);
            r.MoveToContent();
            return r;
        }

        public XmlWriter GetBodyWriter()
        {
            return new FragmentWriter(CreateBody());
        }

        public XmlWriter GetHeaderWriter()
        {
            return new FragmentWriter(CreateHeader());
        }

        /// <summary>Writes the context's addressing headers (and security tokens, if any) into the header.</summary>
        public void ApplyContext()
        {
            if (DocumentElement == null) return;
            AddressingHeaderWriter.Write(this, _context.Addressing);
            if (_context.Security.Tokens.Count > 0 || _context.ExtraToken != null)
            {
                XmlElement h = CreateHeader();
                XmlElement old = Microsoft.Web.Services3.Security.Security.FindHeader(h);
                if (old != null) h.RemoveChild(old);
                h.AppendChild(_context.Security.GetXml(this, CurrentSoap.NamespaceURI, _context.ExtraToken));
            }
        }

        /// <summary>Reads the addressing and security headers of a received envelope into its Context.</summary>
        public void LoadContext()
        {
            _context.Addressing.Clear();
            AddressingHeaderReader.Read(Header, _context.Addressing);
            _context.Security.Tokens.Clear();
            _context.Security.Load(Microsoft.Web.Services3.Security.Security.FindHeader(Header));
        }

        public override void WriteTo(XmlWriter w)
        {
            ApplyContext();
            base.WriteTo(w);
        }
    }

    public class StateManager
    {
        readonly Dictionary<string, object> _items = new Dictionary<string, object>();
        public object this[string key]
        {
            get { lock (_items) { object o; return _items.TryGetValue(key, out o) ? o : null; } }
            set { lock (_items) { _items[key] = value; } }
        }
        public T Get<T>(string key) { object o = this[key]; return o is T ? (T)o : default(T); }
        public void Set<T>(string key, T value) { this[key] = value; }
    }

    /// <summary>What travels with one message: its addressing and security headers, state, and the web request used.</summary>
    public class SoapContext
    {
        readonly SoapEnvelope _envelope;
        readonly AddressingHeaders _addressing = new AddressingHeaders();
        readonly Microsoft.Web.Services3.Security.Security _security = new Microsoft.Web.Services3.Security.Security();
        StateManager _session = new StateManager(), _operation = new StateManager();
        Uri _actor = new Uri(WSAddressing.AnonymousRole);

        public SoapContext(SoapEnvelope envelope) { _envelope = envelope; }

        public SoapEnvelope Envelope { get { return _envelope; } }
        public AddressingHeaders Addressing { get { return _addressing; } }
        public Microsoft.Web.Services3.Security.Security Security { get { return _security; } }
        public StateManager SessionState { get { return _session; } set { _session = value ?? new StateManager(); } }
        public StateManager OperationState { get { return _operation; } set { _operation = value ?? new StateManager(); } }
        public Uri Actor { get { return _actor; } set { _actor = value; } }
        public WebRequest WebRequest { get; set; }
        public WebResponse WebResponse { get; set; }
        public Microsoft.Web.Services3.Messaging.SoapChannel Channel { get; set; }
        internal Microsoft.Web.Services3.Security.Tokens.SecurityToken ExtraToken { get; set; }
    }

    public static class RequestSoapContext
    {
        [ThreadStatic] static SoapContext _current;
        public static SoapContext Current { get { return _current; } set { _current = value; } }
    }

    public static class ResponseSoapContext
    {
        [ThreadStatic] static SoapContext _current;
        public static SoapContext Current { get { return _current; } set { _current = value; } }
    }

    public static class SoapHelper
    {
        public sealed class Info
        {
            internal Info(SoapProtocolVersion v, string prefix, string ns, string enc, string ctype)
            {
                Version = v; Prefix = prefix; NamespaceURI = ns; EncodingStyle = enc; ContentType = ctype;
            }
            public readonly SoapProtocolVersion Version;
            public readonly string Prefix, NamespaceURI, EncodingStyle, ContentType;
            public string RpcNamespaceURI { get { return "http://www.w3.org/2003/05/soap-rpc"; } }

            public bool IsHeaderElement(XmlElement e)
            {
                return e != null && e.LocalName == "Header" && e.NamespaceURI == NamespaceURI;
            }

            /// <summary>The Fault element (in doc) for an exception, with the given actor/role.</summary>
            public XmlElement GetFaultXml(XmlDocument doc, Exception e, string actor)
            {
                XmlQualifiedName code = (e is SoapException && ((SoapException)e).Code != null && !((SoapException)e).Code.IsEmpty)
                    ? ((SoapException)e).Code : new XmlQualifiedName(Version == SoapProtocolVersion.Soap12 ? "Receiver" : "Server", NamespaceURI);
                XmlElement fault = doc.CreateElement(Prefix, "Fault", NamespaceURI);
                string codeText = code.Namespace == NamespaceURI ? Prefix + ":" + code.Name : code.Name;
                if (Version == SoapProtocolVersion.Soap12)
                {
                    XmlElement c = Add(doc, fault, NamespaceURI, "Code", null);
                    Add(doc, c, NamespaceURI, "Value", codeText);
                    XmlElement r = Add(doc, fault, NamespaceURI, "Reason", null);
                    Add(doc, r, NamespaceURI, "Text", e.Message).SetAttribute("xml:lang", "en");
                    if (actor != null) Add(doc, fault, NamespaceURI, "Role", actor);
                }
                else
                {
                    Add(doc, fault, "", "faultcode", codeText);
                    Add(doc, fault, "", "faultstring", e.Message);
                    if (actor != null) Add(doc, fault, "", "faultactor", actor);
                }
                return fault;
            }

            XmlElement Add(XmlDocument doc, XmlElement parent, string ns, string name, string text)
            {
                XmlElement e = ns.Length == 0 ? doc.CreateElement(name) : doc.CreateElement(Prefix, name, ns);
                if (text != null) e.InnerText = text;
                parent.AppendChild(e);
                return e;
            }
        }

        public static readonly Info Soap11 = new Info(SoapProtocolVersion.Soap11, "soap", "http://schemas.xmlsoap.org/soap/envelope/", "http://schemas.xmlsoap.org/soap/encoding/", "text/xml");
        public static readonly Info Soap12 = new Info(SoapProtocolVersion.Soap12, "soap", "http://www.w3.org/2003/05/soap-envelope", "http://www.w3.org/2003/05/soap-encoding", "application/soap+xml");

        public static Info For(SoapProtocolVersion v) { return v == SoapProtocolVersion.Soap12 ? Soap12 : Soap11; }
    }

    public class WseSoapHeaderException : SoapHeaderException
    {
        public WseSoapHeaderException(string message, XmlQualifiedName code) : base(message, code) { }
    }
}

namespace Microsoft.Web.Services3.Serialization
{
    /// <summary>XmlSerializers for body objects, one per type and default namespace.</summary>
    public static class SerializerCache
    {
        static readonly Dictionary<string, XmlSerializer> _cache = new Dictionary<string, XmlSerializer>();
        public static XmlSerializer Get(Type type, string ns)
        {
            string key = type.AssemblyQualifiedName + "|" + ns;
            lock (_cache)
            {
                XmlSerializer s;
                if (!_cache.TryGetValue(key, out s)) _cache[key] = s = new XmlSerializer(type, ns);
                return s;
            }
        }
    }
}
