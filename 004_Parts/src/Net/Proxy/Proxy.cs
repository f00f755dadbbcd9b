/*
 * Relays HTTP traffic between a client connection and an upstream server in two ways.
 * AsyncReqForwarder is driven by a parsed request: it subscribes to the request's header,
 * end-of-headers and data events and re-serializes them onto the upstream socket after Forward
 * sends the request line. It also copies each upstream read back to the response socket.
 * BlindForwarder reads only the request line itself, rewrites its absolute URL to a path, and then
 * pumps raw bytes both ways through two independent asynchronous receive chains. In both classes,
 * a zero-byte or failed upstream read closes both sockets.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

using Parts.Log;

namespace Parts.Net.Proxy {
    // Receive downstream response from upstream and forward it to the proper client
    internal class AsyncReqForwarder {
        private HttpConnection connection;
        private Socket upstreamSocket;
        private byte[] buffer = new byte[1024];
        private BareMetalHttpContext ctxt;
        private Logger log;

        /// <summary>
        /// Events the request raised before this constructor ran are not seen, so the forwarder
        /// must be built before data reaches the request.
        /// </summary>
        internal AsyncReqForwarder(Logger log, HttpConnection connection, Socket upstreamSocket, BareMetalHttpContext ctxt) {
            this.log = log;
            this.connection = connection;
            this.upstreamSocket = upstreamSocket;
            this.ctxt = ctxt;
            this.ctxt.Req.OnHeader += new BareMetalHttpRequest.Header(Req_OnHeader);
            this.ctxt.Req.OnEndHeaders += new BareMetalHttpRequest.EndHeaders(Req_OnEndHeaders);
            this.ctxt.Req.OnData += new BareMetalHttpRequest.Data(Req_OnData);
        }
        /// <summary>
        /// Sends the request line piecewise, e.g. GET, /a and HTTP/1.1 become "GET /a
        /// HTTP/1.1\r\n", then starts reading the upstream response; headers and body follow
        /// through the event handlers.
        /// </summary>
        internal void Forward(string verb, string path, string protocol) {
            upstreamSocket.Send(Encoding.ASCII.GetBytes(verb));
            upstreamSocket.Send(Encoding.ASCII.GetBytes(" "));
            upstreamSocket.Send(Encoding.ASCII.GetBytes(path));
            upstreamSocket.Send(Encoding.ASCII.GetBytes(" "));
            upstreamSocket.Send(Encoding.ASCII.GetBytes(protocol));
            upstreamSocket.Send(Encoding.ASCII.GetBytes("\r\n"));
            Receive();
        }
        internal void Receive() {
            try {
                upstreamSocket.BeginReceive(buffer, 0, buffer.Length, 0, new AsyncCallback(GoingDownReadCallback), this);
            }
            catch (Exception e) {
                log.LogError(e, "Cannot receive from socket");
            }
        }
        internal void Req_OnData(BareMetalHttpContext ctxt, byte[] data, int length) {
            upstreamSocket.Send(data, length, 0);
        }
        /// <summary>
        /// The blank line terminates the header block sent upstream.
        /// </summary>
        internal void Req_OnEndHeaders(BareMetalHttpContext ctxt) {
            upstreamSocket.Send(Encoding.ASCII.GetBytes("\r\n"));
        }
        /// <summary>
        /// Each header becomes one "name: value" line; e.g. Host and h give "Host: h\r\n".
        /// </summary>
        internal void Req_OnHeader(BareMetalHttpContext ctxt, string name, string value) {
            upstreamSocket.Send(Encoding.ASCII.GetBytes(name));
            upstreamSocket.Send(Encoding.ASCII.GetBytes(": "));
            upstreamSocket.Send(Encoding.ASCII.GetBytes(value));
            upstreamSocket.Send(Encoding.ASCII.GetBytes("\r\n"));
        }
        private void Close() {
            if (connection.Connected)
                connection.Close();
            if (upstreamSocket.Connected)
                upstreamSocket.Close();
        }

        internal void GoingDownReadCallback(IAsyncResult ar) {
            int bytesRead = 0;

            try {
                bytesRead = upstreamSocket.EndReceive(ar);
            }
            catch (Exception e) {
                log.LogError(e, "Cannot end socket receive cleanly");
                // A failed EndReceive is mapped to -1 so it takes the error branch below rather
                // than the clean-close one.
                bytesRead = -1;
            }

            if (bytesRead == 0) {
                log.LogInfo("Upstream socket has been cleanly closed");
                upstreamSocket.Close();
                ctxt.Rsp.Sock.Close();
                return;
            }
            if (bytesRead < 0) {
                log.LogError("Socket error, read " + bytesRead);
                upstreamSocket.Close();
                ctxt.Rsp.Sock.Close();
                return;
            }

            int bytesSent = 0;
            try {
                string s = Encoding.ASCII.GetString(buffer, 0, bytesRead);
                // The synchronous Send finishes before the next Receive is posted, which is what
                // lets the single buffer be reused.
                bytesSent = ctxt.Rsp.Sock.Send(buffer, bytesRead, 0);
                // A short write is turned into an exception so the catch closes both sockets
                // instead of dropping bytes silently.
                if (bytesSent != bytesRead) {
                    throw new Exception("Short write on response socket, wrote " + bytesSent + " instead of " + bytesRead + " bytes");
                }
            }
            catch (Exception err) {
                log.LogError(err, "Cannot send " + bytesRead);
                upstreamSocket.Close();
                ctxt.Rsp.Sock.Close();
                return;
            }
            // Each successful chunk posts the next receive, so at most one upstream read is
            // pending.
            Receive();
        }
    }

    // Forward data to upstream without buffering or blocking
    internal class BlindForwarder {
        private Logger log;
        private HttpConnection connection;
        private Socket upstreamSocket;

        public BlindForwarder(Logger log, HttpConnection connection) {
            this.log = log;
            this.connection = connection;
        }

        public void ForwardBlind() {
            string method, urlstr, protocol;
            // Failures in ReadMethod are not caught by the 500 handler below; only the forwarding
            // step is.
            connection.ReadMethod(out method, out urlstr, out protocol);
            ForwardBlind(method, urlstr, protocol);
        }
        public void ForwardBlind(string method, string urlstr, string protocol) {
            try {
                TryForwardBlind(method, urlstr, protocol);
            }
            catch (Exception e) {
                // No context is available here, so the 500 page carrying the exception text is
                // written straight to the client's socket.
                BareMetalHttpResponse rsp = new BareMetalHttpResponse(log, connection.WorkSocket, null);
                rsp.StatusCode = 500;
                rsp.StatusDescription = "Internal Error";
                rsp.ProtocolVersion = new Version(1, 1);
                rsp.ContentType = "text/html";
                StreamWriter sw = new StreamWriter(rsp.OutputStream);
                sw.WriteLine("<html><body><pre>");
                sw.WriteLine(e.ToString());
                sw.WriteLine("</pre></body></html>");
                sw.Flush();
                rsp.Close();
            }
        }
        public void TryForwardBlind(string method, string urlstr, string protocol) {
            Uri url;
            try {
                // The URL must parse as an absolute URI; a parse failure is rethrown as a general
                // exception naming the URL.
                url = new Uri(urlstr);
            }
            catch (UriFormatException e) {
                throw new Exception("Bad URL " + urlstr, e);
            }
                
            string upstreamHost = url.Host;
            // Uri supplies the scheme default when no port is given, e.g. 80 for http.
            int upstreamPort = url.Port;
            upstreamSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.IP);
            try {
                upstreamSocket.Connect(upstreamHost, upstreamPort);
            }
            catch {
                // The socket is closed before the connect failure propagates to the 500 handler.
                upstreamSocket.Close();
                throw;
            }

            StringBuilder sb = new StringBuilder();
            sb.Append(method);
            sb.Append(" ");
            sb.Append(url.PathAndQuery);
            sb.Append(" ");
            sb.Append(protocol);
            sb.Append("\r\n");
            upstreamSocket.Send(Encoding.ASCII.GetBytes(sb.ToString()));

            BlindDataState upstream = new BlindDataState();
            // The upward chain carries bytes from client to upstream. Each chain keeps one receive
            // pending and runs independently of the other.
            connection.WorkSocket.BeginReceive(upstream.buffer, 0, upstream.buffer.Length, 0, new AsyncCallback(GoingUpReadCallback), upstream);

            BlindDataState downstream = new BlindDataState();
            upstreamSocket.BeginReceive(downstream.buffer, 0, downstream.buffer.Length, 0, new AsyncCallback(GoingDownReadCallback), downstream);
        }

        internal void GoingUpReadCallback(IAsyncResult ar) {
            BlindDataState state = (BlindDataState)ar.AsyncState;
            if (!connection.Connected)
                return;
            int bytesRead;
            try {
                bytesRead = connection.WorkSocket.EndReceive(ar);
            }
            catch (Exception e) {
                log.LogError(e, "Cannot end socket receive cleanly");
                bytesRead = 0;
            }
            // A failed or empty client read, or an upstream socket already gone, closes both sides
            // and ends the upward chain.
            if (bytesRead <= 0 || !upstreamSocket.Connected) {
                if (upstreamSocket.Connected)
                    upstreamSocket.Close();
                if (connection.WorkSocket.Connected)
                    connection.WorkSocket.Close();
                return;
            }

            string s = Encoding.ASCII.GetString(state.buffer, 0, bytesRead);

            upstreamSocket.BeginSend(state.buffer, 0, bytesRead, 0, new AsyncCallback(GoingUpSendCallback), state);

            // A fresh buffer per receive, since the BeginSend of the previous buffer may still be
            // running when the next read completes.
            BlindDataState newState = new BlindDataState();
            connection.WorkSocket.BeginReceive(newState.buffer, 0, newState.buffer.Length, 0, new AsyncCallback(GoingUpReadCallback), newState);
        }
        private void GoingUpSendCallback(IAsyncResult ar) {
            // Send completion failures are only logged; they do not stop either chain.
            if (!upstreamSocket.Connected)
                return;
            try {
                upstreamSocket.EndSend(ar);
            }
            catch (Exception e) {
                log.LogError(e, "Cannot end socket send cleanly");
            }
        }
        internal void GoingDownReadCallback(IAsyncResult ar) {
            BlindDataState state = (BlindDataState)ar.AsyncState;

            // Once upstream is gone, the downward chain stops without closing the client socket.
            if (!upstreamSocket.Connected) {
                log.LogError("Socket disconnect?");
                return;
            }

            int bytesRead;
            try {
                bytesRead = upstreamSocket.EndReceive(ar);
            }
            catch (Exception e) {
                log.LogError(e, "Cannot end socket receive cleanly");
                bytesRead = 0;
            }
            // A failed or empty upstream read closes both sockets.
            if (bytesRead <= 0) {
                log.LogError("Read no bytes on upstream socket");
                if (connection.WorkSocket.Connected)
                    connection.WorkSocket.Close();
                if (upstreamSocket.Connected)
                    upstreamSocket.Close();
                return;
            }

            string s = Encoding.ASCII.GetString(state.buffer, 0, bytesRead);

            connection.WorkSocket.BeginSend(state.buffer, 0, bytesRead, 0,  new AsyncCallback(GoingDownSendCallback), state);

            // As on the way up, a new buffer keeps the data of the pending client send intact.
            BlindDataState newState = new BlindDataState();
            upstreamSocket.BeginReceive(newState.buffer, 0, newState.buffer.Length, 0, new AsyncCallback(GoingDownReadCallback), newState);
        }
        private void GoingDownSendCallback(IAsyncResult ar) {
            if (!connection.WorkSocket.Connected)
                return;
            try {
                connection.WorkSocket.EndSend(ar);
            }
            catch (Exception e) {
                log.LogError(e, "Cannot end socket send cleanly");
            }
        }
    }
    /// <summary>
    /// Carries one receive's buffer through the async state, so each read and its send share it.
    /// </summary>
    internal class BlindDataState {
        internal byte[] buffer = new byte[1024];
    }
}
