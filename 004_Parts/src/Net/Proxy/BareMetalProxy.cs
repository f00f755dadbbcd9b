/*
 * Wraps BareMetalWebServer as an HTTP proxy and forwards proxied requests to their target servers.
 * Start creates the server lazily under a lock and wires its request callback to NewRequest. Stop
 * shuts the server down and drops it, so the next Start builds a fresh one. Upstream proxy
 * settings, timeout and config are only stored here. AsyncConnectionForwarder hooks each new
 * context on an HttpConnection, parses the absolute request URL, reuses or opens one socket per
 * host:port, and hands the request to an AsyncReqForwarder.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.IO;
using Parts.Log;

namespace Parts.Net.Proxy {
    /// <summary>
    /// A bare-bones HTTP proxy built on BareMetalWebServer.
    /// </summary>
    public class BareMetalProxy : IHttpProxy {
        private IHttpProxyConfig proxyConfig;
        public int TimeoutMS {
            get { return timeoutMS; }
            set { timeoutMS = value; }
        }
        /// <summary>
        /// Default of 2000, returned by TimeoutMS until it is set.
        /// </summary>
        private int timeoutMS = 2000;

        private bool useExternalProxy = false;
        private string upstreamProxyHost;
        private string upstreamProxyPort;
        private BareMetalWebServer server;
        private Logger log;
        private string port;

        /// <summary>
        /// Constructs a new proxy; call Start to begin accepting connections.
        /// </summary>
        /// <param name="port">port to listen on</param>
        public BareMetalProxy(Logger log, bool useExternalProxy, string port) {
            this.log = log;
            this.useExternalProxy = useExternalProxy;
            this.port = port;
        }

        #region IHttpProxy Members

        public IHttpProxyConfig ProxyConfig {
            get {
                return this.proxyConfig;
            }
            set {
                this.proxyConfig = value;
            }
        }

        /// <summary>
        /// Inverted view of useExternalProxy: setting this to true sets useExternalProxy to false,
        /// and the reverse.
        /// </summary>
        public bool IgnoreUpstreamProxy {
            get {
                return !useExternalProxy;
            }
            set {
                useExternalProxy = !value;
            }
        }

        /// <summary>
        /// The upstream proxy to use.
        /// </summary>
        public string UpstreamProxyHost {
            get {
                return upstreamProxyHost;
            }
            set {
                upstreamProxyHost = value;
            }
        }

        /// <summary>
        /// The upstream proxy port to use.
        /// </summary>
        public string UpstreamProxyPort {
            get {
                return upstreamProxyPort;
            }
            set {
                upstreamProxyPort = value;
            }
        }

        /// <summary>
        /// Subscribe to proxy data.
        /// </summary>
        /// <param name="rec"></param>
        public void AddHandler(ProxyRecordChanged rec) {
            this.NewProxyRecordEvent += rec;
        }
        /// <summary>
        /// Subscribe to proxy start/stop events.
        /// </summary>
        /// <param name="h"></param>
        public void AddHandler(ProxyChanged h) {
            this.ProxyChangedEvent += h;
        }
        #endregion
        public event Parts.Net.Proxy.ProxyRecordChanged NewProxyRecordEvent;
        private event Parts.Net.Proxy.ProxyChanged ProxyChangedEvent;

        public string Port {
            get { return port; }
            set { port = value; }

        }

        /// <summary>
        /// The new port only takes effect if no server exists yet; a server already built keeps the
        /// port it was created with.
        /// </summary>
        public void Start(string port) {
            this.port = port;
            Start();
        }

        public void Start() {
            // Locking serializes Start and Stop, so concurrent callers cannot create two servers
            // or stop one while it is being built.
            lock (this) {
                if (server == null) {
                    server = new BareMetalWebServer(log, port);
                    server.OnRequest = new NewHttpRequest(NewRequest);
                }
                server.Start();
            }
        }

        public void Stop() {
            lock (this) {
                if (server != null) {
                    server.Stop();
                    // Clearing the field makes the next Start build a new server using the current
                    // port value.
                    server = null;
                }
            }
        }
        public void NewRequest(IHttpRequest req, IHttpResponse rsp) {
        }
        public void NewConnection(HttpConnection connection) {
        }
    }

    internal class AsyncConnectionForwarder {
        Logger log;
        HttpConnection connection;
        /// <summary>
        /// Keyed by "host:port" (for example "example.com:80"), so requests on this client
        /// connection share one socket per target.
        /// </summary>
        Dictionary<string, Socket> connections = new Dictionary<string, Socket>();

        public AsyncConnectionForwarder(Logger log, HttpConnection connection) {
            this.log = log;
            this.connection = connection;
            connection.OnContext += new BareMetalNewContext(ForwardInline);
        }

        public void ForwardInline(BareMetalHttpContext context) {
            context.Req.OnRequest += new BareMetalHttpRequest.Request(Req_OnRequest);
        }

        private Socket Connect(string host, int port) {
            lock (this) {
                string key = host + ":" + port.ToString();
                // A cached socket is reused only while it still reports Connected; otherwise a new
                // connection is opened.
                if (connections.ContainsKey(key) && connections[key].Connected)
                    return connections[key];
                Socket client = new Socket(System.Net.Sockets.AddressFamily.InterNetwork,
                    SocketType.Stream, ProtocolType.IP);
                // This call blocks inside the lock. If it throws, the stale cache entry is left
                // untouched.
                client.Connect(host, port);
                // The stale socket is closed and replaced only after the new connection has
                // succeeded.
                if (connections.ContainsKey(key)) {
                    connections[key].Close();
                    connections.Remove(key);
                }
                connections[key] = client;
                return client;
            }
        }
        private void Req_OnRequest(BareMetalHttpContext ctxt, string verb, string url, string protocol) {
            string targetHost;
            string targetPath;
            int targetPort;

            try {
                Uri uri = new Uri(url);
                targetHost = uri.Host;
                targetPort = uri.Port;
                targetPath = uri.PathAndQuery;
            } catch {
                log.LogError("Bad URL " + url);
                // The error is logged and the exception rethrown, so the request is not forwarded
                // and the caller sees the failure.
                throw;
            }

            Socket serverSocket = Connect(targetHost, targetPort);
            AsyncReqForwarder forwarder = new AsyncReqForwarder(log, connection, serverSocket, ctxt);
            forwarder.Forward(verb, targetPath, protocol);
        }
    }
}
