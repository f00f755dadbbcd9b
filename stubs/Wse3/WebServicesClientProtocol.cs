// Stand-in for WSE 3.0 (Microsoft.Web.Services3.WebServicesClientProtocol): a SoapHttpClientProtocol that sends to
// Destination, adds WS-Addressing and wsse:Security headers, and speaks MTOM when RequireMtom is set.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Mime;
using Microsoft.Web.Services3.Security.Tokens;

namespace Microsoft.Web.Services3
{
    public class WebServicesClientProtocol : SoapHttpClientProtocol
    {
        EndpointReference _destination;
        SoapContext _requestSoapContext;
        SoapContext _responseSoapContext;
        bool _requireMtom;
        Policy _policy;
        SecurityToken _clientToken;
        WebRequest _request;
        private string _responseContentType;

        public WebServicesClientProtocol()
        {
            _requestSoapContext = new SoapEnvelope().Context;
        }

        /// <summary>Where messages go (wsa:To and the transport address). Unset, the Url is used.</summary>
        public EndpointReference Destination
        {
            get
            {
                if (_destination == null && !string.IsNullOrEmpty(Url)) return new EndpointReference(new Uri(Url));
                return _destination;
            }
            set
            {
                _destination = value;
                if (value != null && string.IsNullOrEmpty(Url)) Url = value.TransportAddress.AbsoluteUri;
            }
        }

        public SoapContext RequestSoapContext { get { return _requestSoapContext; } }
        public SoapContext ResponseSoapContext { get { return _responseSoapContext; } }
        public bool RequireMtom { get { return _requireMtom; } set { _requireMtom = value; } }

        public void SetPolicy(Policy policy) { _policy = policy; }

        public void SetClientCredential<TSecurityToken>(TSecurityToken clientToken) where TSecurityToken : SecurityToken
        {
            _clientToken = clientToken;
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            Uri target = _destination != null ? _destination.TransportAddress : uri;
            WebRequest r = base.GetWebRequest(target);
            _request = r;
            _requestSoapContext.WebRequest = r;
            _responseContentType = null;
            return r;
        }

        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            return new EnvelopeWriter(this, message);
        }

        /// <summary>The serialized call, made into the envelope that goes on the wire.</summary>
        void Finish(SoapClientMessage message, byte[] xml)
        {
            SoapEnvelope env = new SoapEnvelope();
            env.PreserveWhitespace = true;
            env.Load(new MemoryStream(xml));
            AddressingHeaders a = env.Context.Addressing;
            a.Action = new Addressing.Action(message.Action);
            EndpointReference dest = Destination;
            if (dest != null) a.To = new To(dest.Address.Value);
            a.MessageID = new MessageID();
            a.ReplyTo = new ReplyTo(new Uri(WSAddressing.AnonymousRole));
            foreach (SecurityToken t in _requestSoapContext.Security.Tokens) env.Context.Security.Tokens.Add(t);
            if (_policy != null && _policy.Has<UsernameOverTransportAssertion>()) env.Context.ExtraToken = _clientToken;
            env.ApplyContext();

            Stream output = message.Stream;
            if (_requireMtom)
            {
                MemoryStream ms = new MemoryStream();
                string ctype = Mtom.Write(env, ms, env.CurrentSoap.ContentType, message.Action);
                if (_request != null) _request.ContentType = ctype;
                ms.WriteTo(output);
            }
            else
            {
                XmlWriterSettings s = new XmlWriterSettings();
                s.Encoding = new UTF8Encoding(false);
                using (XmlWriter w = XmlWriter.Create(new Messaging.NonClosingStream(output), s)) env.WriteTo(w);
            }
            output.Flush();
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            return Wrap(base.GetWebResponse(request));
        }

        protected override WebResponse GetWebResponse(WebRequest request, IAsyncResult result)
        {
            return Wrap(base.GetWebResponse(request, result));
        }

        WebResponse Wrap(WebResponse response)
        {
            _responseContentType = response.ContentType;
            _requestSoapContext.WebResponse = response;
            if (!Mtom.IsMultipart(response.ContentType)) return response;
            return new MtomWebResponse(response, SoapHelper.For(SoapVersion == SoapProtocolVersion.Soap12 ? SoapProtocolVersion.Soap12 : SoapProtocolVersion.Soap11).ContentType);
        }

        protected override XmlReader GetReaderForMessage(SoapClientMessage message, int bufferSize)
        {
            byte[] xml = Mtom.ReadAll(message.Stream);
            try
            {
                SoapEnvelope env = new SoapEnvelope();
                env.Load(new MemoryStream(xml));
                env.LoadContext();
                _responseSoapContext = env.Context;
            }
            catch (XmlException) { _responseSoapContext = null; }
            XmlTextReader r = new XmlTextReader(new MemoryStream(xml));
            r.DtdProcessing = DtdProcessing.Prohibit;
            r.Normalization = true;
            r.XmlResolver = null;
            return r;
        }

        /// <summary>An MTOM response seen as the plain SOAP envelope it carries.</summary>
        class MtomWebResponse : WebResponse
        {
            readonly WebResponse _inner;
            readonly string _contentType;
            byte[] _xml;
            public MtomWebResponse(WebResponse inner, string soapContentType) { _inner = inner; _contentType = soapContentType + "; charset=utf-8"; }
            byte[] Xml()
            {
                if (_xml == null) using (Stream s = _inner.GetResponseStream()) _xml = Mtom.Decode(Mtom.ReadAll(s), _inner.ContentType);
                return _xml;
            }
            public override string ContentType { get { return _contentType; } set { } }
            public override long ContentLength { get { return Xml().Length; } set { } }
            public override WebHeaderCollection Headers { get { return _inner.Headers; } }
            public override Uri ResponseUri { get { return _inner.ResponseUri; } }
            public override Stream GetResponseStream() { return new MemoryStream(Xml()); }
            public override void Close() { _inner.Close(); }
        }

        /// <summary>Buffers what the SOAP serializer writes; when the envelope is complete, hands it to Finish.</summary>
        class EnvelopeWriter : XmlWriterWrapper
        {
            readonly WebServicesClientProtocol _owner;
            readonly SoapClientMessage _message;
            readonly MemoryStream _buffer;
            int _depth;
            bool _started, _done;

            public EnvelopeWriter(WebServicesClientProtocol owner, SoapClientMessage message) : this(owner, message, new MemoryStream()) { }

            EnvelopeWriter(WebServicesClientProtocol owner, SoapClientMessage message, MemoryStream buffer)
                : base(XmlWriter.Create(buffer, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                _owner = owner;
                _message = message;
                _buffer = buffer;
            }

            void Complete()
            {
                if (_done || !_started || _depth > 0) return;
                _done = true;
                Inner.Flush();
                _owner.Finish(_message, _buffer.ToArray());
            }

            public override void Flush() { Inner.Flush(); Complete(); }
            public override void Close() { Complete(); }
            public override void WriteEndDocument() { Inner.WriteEndDocument(); _depth = 0; Complete(); }
            public override void WriteEndElement() { Inner.WriteEndElement(); _depth--; }
            public override void WriteFullEndElement() { Inner.WriteFullEndElement(); _depth--; }
            public override void WriteStartElement(string prefix, string localName, string ns) { Inner.WriteStartElement(prefix, localName, ns); _depth++; _started = true; }
        }
    }
}
