/*
 * Wraps one accepted socket and turns its bytes into request/response contexts, either
 * synchronously or through asynchronous receives. Read builds a fresh BareMetalHttpContext per
 * request and lets the request restore itself from the socket; the server's per-connection thread
 * calls it in a loop. ReadAsync starts a receive chain in which TryRead creates a context whenever
 * the previous request is complete, reports it through OnContext, and feeds each chunk to the
 * request. ReadMethod reads only the request line and leaves the rest of the stream on the socket
 * for a forwarder. Static counters give each connection an id and track open ones.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;

using Parts.Log;

namespace Parts.Net {
    public class HttpConnection {
        public BareMetalNewContext OnContext;           // callback on new context

        /// <summary>
        /// Shared across all connections and changed only through Interlocked, since connections
        /// open and close on different threads.
        /// </summary>
        private static long concounter = 0;
        private static long openConnections = 0;

        private Logger log;
        private Socket workSocket;
        private long connid;

        public bool Connected
        {
            get { return workSocket.Connected; }
        }
        public Socket WorkSocket {
            get {
                return workSocket;
            }
            set {
                workSocket = value;
            }
        }
        public long ConnectionId {
            get {
                return connid;
            }
        }

        private BareMetalHttpContext httpContext = null;
        private const int BufferSize = 1024;
        /// <summary>
        /// A single receive buffer for the async path; reuse works because the next BeginReceive is
        /// posted only after GotData has handled the current chunk.
        /// </summary>
        private byte[] buffer = new byte[BufferSize];
        private long reqId = 0;

        public HttpConnection(Logger log, Socket sock) {
            workSocket = sock;
            this.log = log;
            connid = Interlocked.Increment(ref concounter);
            Interlocked.Increment(ref openConnections);
        }
        public void Close() {
            workSocket.Close();
            Interlocked.Decrement(ref openConnections);
        }

        public void ReadMethod(out string method, out string url, out string protocol) {
            StringBuilder sb = new StringBuilder();
            byte[] buff = new byte[1];
            int amt = 0;
            // Receives one byte at a time, so no byte after the line feed is taken from the
            // socket.
            while ((amt = workSocket.Receive(buff, 1, SocketFlags.None)) > 0) {
                if (buff[0] == (byte)'\n') {
                    break;
                }
                sb.Append(System.Text.Encoding.ASCII.GetChars(buff, 0, 1));
            }
            string methodline = sb.ToString();
            // Strips the CR of a CRLF ending; e.g. "GET /a HTTP/1.1\r" splits into GET, /a and
            // HTTP/1.1.
            string mlt = methodline.Trim('\r');
            string[] toks = mlt.Split(' ');
            if (toks.Length != 3)
                throw new Exception("Invalid http method line");
            method = toks[0];
            url = toks[1];
            protocol = toks[2];
        }
        public BareMetalHttpRequest Read() {
            httpContext = new BareMetalHttpContext();
            httpContext.Connection = this;
            // Request ids count up per connection, starting at 1.
            httpContext.Req = new BareMetalHttpRequest(log, workSocket, httpContext, Interlocked.Increment(ref reqId));
            httpContext.Rsp = new BareMetalHttpResponse(log, workSocket, httpContext);
            BareMetalHttpRequest req = httpContext.Req.Restore(5000);
            return req;
        }

        public void ReadAsync() {
            workSocket.BeginReceive(buffer, 0, BufferSize, 0, new AsyncCallback(ReadAsyncCallback), this);
        }
        internal void ReadAsyncCallback(IAsyncResult ar) {
            try {
                TryRead(ar);
            }
            catch (Exception e) {
                // A read that fails on a socket already disconnected is logged only verbosely, as
                // a close.
                if (!workSocket.Connected) {
                    log.LogInfo(Verbosity.Verbose, "Socket closed");
                    return;
                }
                log.LogError(e, "Cannot read data from socket");
                try {
                    workSocket.Close();
                }
                catch (Exception e2) {
                    log.LogError(e2, "Cannot close faulty socket");
                }
            }
        }
        private void TryRead(IAsyncResult ar) {
            // A new context is made only before the first chunk or after the current request
            // reports Complete; otherwise the chunk continues the same request.
            if (httpContext == null || httpContext.Req.HttpState == BareMetalHttpRequest.HttpStateEnum.Complete) {
                httpContext = new BareMetalHttpContext();
                httpContext.Connection = this;
                httpContext.Req = new BareMetalHttpRequest(log, workSocket, httpContext, Interlocked.Increment(ref reqId));
                httpContext.Rsp = new BareMetalHttpResponse(log, workSocket, httpContext);

                // Raised before any data reaches the request, so a subscriber can attach its
                // request handlers first.
                OnContext(httpContext);
            }
            int bytes = workSocket.EndReceive(ar);
            // Zero bytes means the peer closed its side.
            if (bytes <= 0) {
                workSocket.Close();
                return;
            }

            httpContext.Req.GotData(buffer, bytes);
            workSocket.BeginReceive(buffer, 0, BufferSize, SocketFlags.None, new AsyncCallback(ReadAsyncCallback), this);
        }
    }

    public class BareMetalHttpContext {
        private HttpConnection connection;
        private BareMetalHttpRequest req;
        private BareMetalHttpResponse rsp;

        public BareMetalHttpContext() {
        }
        public HttpConnection Connection {
        	get { return connection; }
            set { connection = value; }
        }
        public BareMetalHttpRequest Req {
        	get { return req; }
            set { req = value; }
        }
        public BareMetalHttpResponse Rsp {
        	get { return rsp; }
            set { rsp = value; }
        }
    }
}
