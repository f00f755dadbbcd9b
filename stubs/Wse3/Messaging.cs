// Stand-in for WSE 3.0 (Microsoft.Web.Services3.Messaging): channels, transports (http built in, others plugged in by scheme), senders, receivers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml;
using Microsoft.Web.Services3.Addressing;

namespace Microsoft.Web.Services3.Messaging
{
    public enum SoapChannelCapabilities { None = 0, ActivelyListening = 1 }

    public interface ISoapChannel
    {
        void Close();
        bool IsClosed { get; }
    }

    public interface ISoapInputChannel : ISoapChannel
    {
        EndpointReference LocalEndpoint { get; }
        void Enqueue(SoapEnvelope message);
        SoapEnvelope Receive();
    }

    public interface ISoapOutputChannel
    {
        EndpointReference RemoteEndpoint { get; }
        void Send(SoapEnvelope message);
        IAsyncResult BeginSend(SoapEnvelope message, AsyncCallback callback, object state);
        void EndSend(IAsyncResult result);
    }

    public abstract class SoapChannel : ISoapChannel
    {
        volatile bool _closed;
        public virtual void Close() { _closed = true; }
        public bool IsClosed { get { return _closed; } }
    }

    /// <summary>A queue of received envelopes for one local endpoint; the transport enqueues, Receive waits.</summary>
    public class SoapInputChannel : SoapChannel, ISoapInputChannel
    {
        readonly EndpointReference _local;
        readonly Queue<SoapEnvelope> _queue = new Queue<SoapEnvelope>();

        public SoapInputChannel(EndpointReference endpoint)
        {
            if (endpoint == null) throw new ArgumentNullException("endpoint");
            _local = endpoint;
        }

        public EndpointReference LocalEndpoint { get { return _local; } }

        public virtual void Enqueue(SoapEnvelope message)
        {
            lock (_queue) { _queue.Enqueue(message); Monitor.PulseAll(_queue); }
        }

        /// <summary>The next envelope, or null once the channel is closed.</summary>
        public virtual SoapEnvelope Receive()
        {
            lock (_queue)
            {
                while (_queue.Count == 0 && !IsClosed) Monitor.Wait(_queue, 500);
                return _queue.Count > 0 ? _queue.Dequeue() : null;
            }
        }

        public override void Close()
        {
            base.Close();
            lock (_queue) Monitor.PulseAll(_queue);
        }
    }

    public abstract class SoapOutputChannel : SoapChannel, ISoapOutputChannel
    {
        EndpointReference _remote;
        protected SoapOutputChannel(EndpointReference endpoint) { _remote = endpoint; }
        public EndpointReference RemoteEndpoint { get { return _remote; } set { _remote = value; } }
        public abstract void Send(SoapEnvelope message);

        public virtual IAsyncResult BeginSend(SoapEnvelope message, AsyncCallback callback, object state)
        {
            Action<SoapEnvelope> d = Send;
            return d.BeginInvoke(message, callback, state);
        }

        public virtual void EndSend(IAsyncResult result)
        {
            ((Action<SoapEnvelope>)((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate).EndInvoke(result);
        }
    }

    public interface ISoapTransport
    {
        ISoapInputChannel GetInputChannel(EndpointReference endpoint, SoapChannelCapabilities capabilities);
        ISoapOutputChannel GetOutputChannel(EndpointReference endpoint, SoapChannelCapabilities capabilities);
    }

    /// <summary>Base of a transport for one URI scheme. Register it with WebServicesConfiguration.MessagingConfiguration.AddTransport.</summary>
    public abstract class SoapTransport : ISoapTransport
    {
        readonly List<ISoapInputChannel> _inputChannels = new List<ISoapInputChannel>();

        public IList<ISoapInputChannel> InputChannels { get { return _inputChannels; } }

        public abstract ISoapInputChannel GetInputChannel(EndpointReference endpoint, SoapChannelCapabilities capabilities);
        public abstract ISoapOutputChannel GetOutputChannel(EndpointReference endpoint, SoapChannelCapabilities capabilities);

        /// <summary>Hands a received envelope to the input channel its wsa:To names (else the first open one).</summary>
        protected bool DispatchMessage(SoapEnvelope message)
        {
            message.LoadContext();
            To to = message.Context.Addressing.To;
            if (to != null && to.Value.IsAbsoluteUri)
                lock (_inputChannels)
                    foreach (ISoapInputChannel c in _inputChannels)
                        if (!c.IsClosed && c.LocalEndpoint.Address.Value.Equals(to.Value)) { c.Enqueue(message); return true; }
            return DispatchMessage(message, null);
        }

        /// <summary>Hands a received envelope to the open input channel for its local endpoint (or the only one). False if none.</summary>
        protected bool DispatchMessage(SoapEnvelope message, EndpointReference local)
        {
            ISoapInputChannel target = null;
            lock (_inputChannels)
            {
                foreach (ISoapInputChannel c in _inputChannels)
                    if (!c.IsClosed && (local == null || c.LocalEndpoint.Equals(local))) { target = c; break; }
                if (target == null)
                    foreach (ISoapInputChannel c in _inputChannels)
                        if (!c.IsClosed && local != null && c.LocalEndpoint.TransportAddress.Port == local.TransportAddress.Port) { target = c; break; }
            }
            if (target == null) return false;
            target.Enqueue(message);
            return true;
        }
    }

    public interface ISoapFormatter
    {
        void Serialize(SoapEnvelope envelope, Stream stream);
        SoapEnvelope Deserialize(Stream stream);
    }

    /// <summary>Writes an envelope as UTF-8 XML (with its context's headers) and reads one back.</summary>
    public class SoapPlainFormatter : ISoapFormatter
    {
        public void Serialize(SoapEnvelope envelope, Stream stream)
        {
            if (envelope == null) throw new ArgumentNullException("envelope");
            XmlWriterSettings s = new XmlWriterSettings();
            s.Encoding = new UTF8Encoding(false);
            using (XmlWriter w = XmlWriter.Create(new NonClosingStream(stream), s))
                envelope.WriteTo(w);
        }

        public SoapEnvelope Deserialize(Stream stream)
        {
            SoapEnvelope env = new SoapEnvelope();
            env.PreserveWhitespace = true;
            env.Load(stream);
            env.LoadContext();
            return env;
        }
    }

    internal class NonClosingStream : Stream
    {
        readonly Stream _s;
        public NonClosingStream(Stream s) { _s = s; }
        public override bool CanRead { get { return false; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return true; } }
        public override long Length { get { throw new NotSupportedException(); } }
        public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public override void Flush() { _s.Flush(); }
        public override int Read(byte[] b, int o, int c) { throw new NotSupportedException(); }
        public override long Seek(long o, SeekOrigin r) { throw new NotSupportedException(); }
        public override void SetLength(long v) { throw new NotSupportedException(); }
        public override void Write(byte[] b, int o, int c) { _s.Write(b, o, c); }
    }

    public abstract class SoapMethodInvoker
    {
        public abstract SoapEnvelope Invoke(SoapEnvelope request);
        public abstract bool OneWay { get; }
    }

    /// <summary>Receives envelopes sent to the endpoints it is added to (SoapReceivers.Add): headers first, then Receive.</summary>
    public abstract class SoapReceiver : IHttpHandler
    {
        protected abstract void Receive(SoapEnvelope message);

        public virtual void ProcessMessage(SoapEnvelope message)
        {
            if (message == null) throw new ArgumentNullException("message");
            ProcessMessageHeaders(message);
            Receive(message);
        }

        /// <summary>Reads the addressing headers into the context and processes the security header: its tokens are checked,
        /// then the header is taken out, as WSE's pipeline does; a mustUnderstand header it does not know is a fault.</summary>
        protected virtual void ProcessMessageHeaders(SoapEnvelope message)
        {
            message.LoadContext();
            Security.Tokens.SecurityTokenManager manager = Security.Tokens.SecurityTokenManager.GetSecurityTokenManagerByTokenType(Security.Tokens.SecurityTokenManager.UsernameTokenType);
            if (manager != null)
                foreach (Security.Tokens.SecurityToken t in message.Context.Security.Tokens) manager.VerifyToken(t);
            XmlElement header = message.Header;
            if (header == null) return;
            XmlElement security = Security.Security.FindHeader(header);
            if (security != null) { header.RemoveChild(security); message.Context.Security.Tokens.Clear(); }
            string soapNs = message.CurrentSoap.NamespaceURI;
            foreach (XmlNode n in header.ChildNodes)
            {
                XmlElement e = n as XmlElement;
                if (e == null || e.NamespaceURI == WSAddressing.NamespaceURI || e.NamespaceURI == Security.WSSecurity.NamespaceURI) continue;
                string mu = e.GetAttribute("mustUnderstand", soapNs);
                if (mu == "1" || mu == "true")
                    throw new WseSoapHeaderException("Header not understood: {" + e.NamespaceURI + "}" + e.LocalName, new XmlQualifiedName("MustUnderstand", soapNs));
            }
        }

        public virtual void ProcessRequest(HttpContext context)
        {
            SoapEnvelope env = new SoapPlainFormatter().Deserialize(context.Request.InputStream);
            ProcessMessage(env);
            context.Response.StatusCode = 202;
        }

        public virtual bool IsReusable { get { return true; } }
    }

    /// <summary>The receivers listening on local endpoints, each on an input channel of its scheme's transport.</summary>
    public static class SoapReceivers
    {
        static readonly Dictionary<EndpointReference, ISoapInputChannel> _channels = new Dictionary<EndpointReference, ISoapInputChannel>();

        public static void Add(EndpointReference endpoint, SoapReceiver receiver)
        {
            if (endpoint == null) throw new ArgumentNullException("endpoint");
            if (receiver == null) throw new ArgumentNullException("receiver");
            ISoapInputChannel channel;
            lock (_channels)
            {
                if (_channels.ContainsKey(endpoint)) throw new ArgumentException("A receiver is already registered for " + endpoint);
                ISoapTransport transport = Configuration.WebServicesConfiguration.MessagingConfiguration.GetTransport(endpoint.TransportAddress.Scheme);
                channel = transport.GetInputChannel(endpoint, SoapChannelCapabilities.ActivelyListening);
                _channels.Add(endpoint, channel);
            }
            Thread t = new Thread(delegate ()
            {
                SoapEnvelope env;
                while ((env = channel.Receive()) != null)
                {
                    SoapEnvelope e = env;
                    ThreadPool.QueueUserWorkItem(delegate { Dispatch(receiver, e); });
                }
            });
            t.IsBackground = true;
            t.Name = "SoapReceiver " + endpoint;
            t.Start();
        }

        static void Dispatch(SoapReceiver receiver, SoapEnvelope env)
        {
            Exception failed = null;
            try { receiver.ProcessMessage(env); }
            catch (Exception ex) { failed = ex; System.Diagnostics.Trace.WriteLine("SoapReceiver: " + ex); }
            finally { HttpTransport.Complete(env, failed); }
        }

        public static bool Contains(EndpointReference endpoint)
        {
            lock (_channels) return endpoint != null && _channels.ContainsKey(endpoint);
        }

        public static void Remove(EndpointReference endpoint)
        {
            ISoapInputChannel channel;
            lock (_channels)
            {
                if (!_channels.TryGetValue(endpoint, out channel)) return;
                _channels.Remove(endpoint);
            }
            channel.Close();
        }

        public static void Clear()
        {
            List<EndpointReference> all;
            lock (_channels) all = new List<EndpointReference>(_channels.Keys);
            foreach (EndpointReference e in all) Remove(e);
        }
    }

    /// <summary>Sends one-way envelopes to a destination through its scheme's transport.</summary>
    public class SoapSender
    {
        EndpointReference _destination;

        public SoapSender(Uri destination) : this(new EndpointReference(destination)) { }
        public SoapSender(EndpointReference destination) { _destination = destination; }

        public EndpointReference Destination { get { return _destination; } set { _destination = value; } }

        public void Send(SoapEnvelope envelope)
        {
            if (envelope == null) throw new ArgumentNullException("envelope");
            if (_destination == null) throw new InvalidOperationException("No destination");
            AddressingHeaders a = envelope.Context.Addressing;
            if (a.Action == null) throw new InvalidOperationException("The envelope has no Action");
            if (a.To == null) a.To = new To(_destination.Address.Value);
            if (a.MessageID == null) a.MessageID = new MessageID();
            envelope.ApplyContext();
            ISoapTransport transport = Configuration.WebServicesConfiguration.MessagingConfiguration.GetTransport(_destination.TransportAddress.Scheme);
            transport.GetOutputChannel(_destination, SoapChannelCapabilities.None).Send(envelope);
        }
    }

    /// <summary>The built-in http/https transport: sends by POST, receives through HttpListener (the request's
    /// HttpListenerContext is in the envelope's SessionState as "HttpSysAdapter"; unanswered requests get 202, or a SOAP fault when the receiver failed).</summary>
    public class HttpTransport : SoapTransport
    {
        public const string ContextKey = "HttpSysAdapter";
        static readonly Dictionary<string, HttpListener> _listeners = new Dictionary<string, HttpListener>();

        public override ISoapOutputChannel GetOutputChannel(EndpointReference endpoint, SoapChannelCapabilities capabilities)
        {
            return new HttpOutputChannel(endpoint);
        }

        public override ISoapInputChannel GetInputChannel(EndpointReference endpoint, SoapChannelCapabilities capabilities)
        {
            Uri u = endpoint.TransportAddress;
            string path = u.AbsolutePath.EndsWith("/") ? u.AbsolutePath : u.AbsolutePath + "/";
            string prefix = u.Scheme + "://" + u.Authority + path;
            HttpInputChannel channel = new HttpInputChannel(endpoint, this, prefix);
            lock (InputChannels) InputChannels.Add(channel);
            lock (_listeners)
            {
                if (!_listeners.ContainsKey(prefix))
                {
                    HttpListener l = new HttpListener();
                    l.Prefixes.Add(prefix);
                    l.Start();
                    _listeners[prefix] = l;
                    Thread t = new Thread(delegate () { Listen(l, prefix); });
                    t.IsBackground = true;
                    t.Start();
                }
            }
            return channel;
        }

        void Listen(HttpListener l, string prefix)
        {
            while (l.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = l.GetContext(); }
                catch (Exception) { break; }
                try
                {
                    SoapEnvelope env = Mime.Mtom.ReadEnvelope(ctx.Request.InputStream, ctx.Request.ContentType);
                    env.Context.SessionState.Set(ContextKey, ctx);
                    ISoapInputChannel target = null;
                    lock (InputChannels)
                    {
                        string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
                        foreach (ISoapInputChannel c in InputChannels)
                            if (!c.IsClosed && c.LocalEndpoint.TransportAddress.Port == ctx.Request.Url.Port
                                && (target == null || c.LocalEndpoint.TransportAddress.AbsolutePath.TrimEnd('/') == path)) target = c;
                    }
                    if (target == null) { ctx.Response.StatusCode = 404; ctx.Response.Close(); continue; }
                    target.Enqueue(env);
                }
                catch (Exception)
                {
                    try { ctx.Response.StatusCode = 400; ctx.Response.Close(); } catch (Exception) { }
                }
            }
            lock (_listeners) if (_listeners.ContainsKey(prefix) && _listeners[prefix] == l) _listeners.Remove(prefix);
        }

        /// <summary>Drops a closed channel; the listener of its prefix stops when no channel uses it any more.</summary>
        void Closed(HttpInputChannel channel)
        {
            bool used = false;
            lock (InputChannels)
            {
                InputChannels.Remove(channel);
                foreach (ISoapInputChannel c in InputChannels)
                    if (c is HttpInputChannel && ((HttpInputChannel)c).Prefix == channel.Prefix) used = true;
            }
            if (used) return;
            HttpListener l;
            lock (_listeners)
            {
                if (!_listeners.TryGetValue(channel.Prefix, out l)) return;
                _listeners.Remove(channel.Prefix);
            }
            try { l.Close(); } catch (Exception) { }
        }

        class HttpInputChannel : SoapInputChannel
        {
            readonly HttpTransport _transport;
            public readonly string Prefix;
            public HttpInputChannel(EndpointReference endpoint, HttpTransport transport, string prefix) : base(endpoint) { _transport = transport; Prefix = prefix; }
            public override void Close()
            {
                if (IsClosed) return;
                base.Close();
                _transport.Closed(this);
            }
        }

        /// <summary>Called after a receiver is done with an envelope: an http request left unanswered gets 202 Accepted,
        /// or the receiver's exception as a SOAP fault when it failed.</summary>
        internal static void Complete(SoapEnvelope env, Exception failed)
        {
            HttpListenerContext ctx = env.Context.SessionState.Get<HttpListenerContext>(ContextKey);
            if (ctx == null) return;
            try
            {
                if (failed == null) { ctx.Response.StatusCode = 202; ctx.Response.ContentLength64 = 0; ctx.Response.Close(); return; }
                SoapEnvelope fault = new SoapEnvelope(env.SoapVersion);
                fault.CreateBody().AppendChild(fault.CurrentSoap.GetFaultXml(fault, failed, null));
                ctx.Response.StatusCode = 500;
                ctx.Response.ContentType = fault.CurrentSoap.ContentType + "; charset=utf-8";
                ctx.Response.Close(Encoding.UTF8.GetBytes(fault.OuterXml), false);
            }
            catch (Exception) { }
        }
    }

    internal class HttpOutputChannel : SoapOutputChannel
    {
        public HttpOutputChannel(EndpointReference endpoint) : base(endpoint) { }

        public override void Send(SoapEnvelope message)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(RemoteEndpoint.TransportAddress);
            req.Method = "POST";
            req.ContentType = message.CurrentSoap.ContentType + "; charset=utf-8";
            if (message.SoapVersion == System.Web.Services.Protocols.SoapProtocolVersion.Soap11)
                req.Headers["SOAPAction"] = "\"" + (string)message.Context.Addressing.Action + "\"";
            message.Context.WebRequest = req;
            using (Stream s = req.GetRequestStream())
                new SoapPlainFormatter().Serialize(message, s);
            HttpWebResponse resp;
            try { resp = (HttpWebResponse)req.GetResponse(); }
            catch (WebException ex) { if (ex.Response == null) throw; resp = (HttpWebResponse)ex.Response; }
            using (resp) using (Stream rs = resp.GetResponseStream()) rs.CopyTo(Stream.Null);
        }
    }
}

namespace Microsoft.Web.Services3.Configuration
{
    using Microsoft.Web.Services3.Messaging;

    public sealed class MessagingConfiguration
    {
        readonly Dictionary<string, ISoapTransport> _transports = new Dictionary<string, ISoapTransport>(StringComparer.OrdinalIgnoreCase);

        internal MessagingConfiguration()
        {
            HttpTransport http = new HttpTransport();
            _transports["http"] = http;
            _transports["https"] = http;
        }

        public void AddTransport(string scheme, ISoapTransport transport)
        {
            if (transport == null) throw new ArgumentNullException("transport");
            lock (_transports) _transports[scheme] = transport;
        }

        public ISoapTransport GetTransport(string scheme)
        {
            lock (_transports)
            {
                ISoapTransport t;
                if (_transports.TryGetValue(scheme, out t)) return t;
            }
            throw new NotSupportedException("No SOAP transport is registered for the scheme '" + scheme + "'");
        }
    }

    public static class WebServicesConfiguration
    {
        static readonly MessagingConfiguration _messaging = new MessagingConfiguration();
        public static MessagingConfiguration MessagingConfiguration { get { return _messaging; } }
    }
}
