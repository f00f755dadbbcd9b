using System;
using System.Collections.Specialized;
using System.IO;
using System.Net.Sockets;
using System.Text;

using Parts.Log;

namespace Parts.Net {

    /// <summary>An HTTP response written straight to the connection's socket: the status line and
    /// headers go out on the first body write or flush when a length or chunking is set, else the
    /// body is held until Close and sent with its length.</summary>
    public class BareMetalHttpResponse : IHttpResponse {
        Logger log;
        Socket sock;
        BareMetalHttpContext context;
        NameValueCollection headers = new NameValueCollection();
        bool headersSent = false, closed = false;
        MemoryStream held = new MemoryStream();
        ResponseStream output;

        public BareMetalHttpResponse(Logger log, Socket sock, BareMetalHttpContext context) {
            this.log = log;
            this.sock = sock;
            this.context = context;
            StatusCode = 200;
            StatusDescription = "OK";
            ProtocolVersion = new Version(1, 1);
            ContentLength64 = -1;
            output = new ResponseStream(this);
        }

        public Socket Sock { get { return sock; } }
        public int StatusCode { get; set; }
        public string StatusDescription { get; set; }
        public Version ProtocolVersion { get; set; }
        public string ContentType { get; set; }
        public long ContentLength64 { get; set; }
        public bool KeepAlive { get; set; }
        public bool SendChunked { get; set; }
        public NameValueCollection Headers { get { return headers; } }
        public Stream OutputStream { get { return output; } }

        bool Streaming { get { return ContentLength64 >= 0 || SendChunked; } }

        void SendHeaders(long length) {
            if (headersSent) return;
            headersSent = true;
            StringBuilder sb = new StringBuilder();
            sb.Append("HTTP/" + ProtocolVersion.ToString(2) + " " + StatusCode + " " + StatusDescription + "\r\n");
            foreach (string h in headers.AllKeys) {
                string l = h.ToLower();
                if (l == "content-length" || l == "transfer-encoding" || l == "connection" || l == "content-type") continue;
                sb.Append(h + ": " + headers[h] + "\r\n");
            }
            if (ContentType != null) sb.Append("Content-Type: " + ContentType + "\r\n");
            if (SendChunked) sb.Append("Transfer-Encoding: chunked\r\n");
            else if (length >= 0) sb.Append("Content-Length: " + length + "\r\n");
            sb.Append(KeepAlive ? "Connection: keep-alive\r\n" : "Connection: close\r\n");
            sb.Append("\r\n");
            Send(Encoding.ASCII.GetBytes(sb.ToString()), 0, sb.Length);
        }

        void Send(byte[] buf, int offset, int count) {
            while (count > 0) {
                int n = sock.Send(buf, offset, count, SocketFlags.None);
                offset += n;
                count -= n;
            }
        }

        internal void Write(byte[] buf, int offset, int count) {
            if (!Streaming) { held.Write(buf, offset, count); return; }
            SendHeaders(ContentLength64);
            if (count == 0) return;
            if (SendChunked) {
                byte[] h = Encoding.ASCII.GetBytes(count.ToString("X") + "\r\n");
                Send(h, 0, h.Length);
            }
            Send(buf, offset, count);
            if (SendChunked) Send(new byte[] { 13, 10 }, 0, 2);
        }

        internal void Flush() {
            if (Streaming) SendHeaders(ContentLength64);
        }

        public void Close() {
            if (closed) return;
            closed = true;
            try {
                if (!headersSent) {
                    SendHeaders(SendChunked ? -1 : held.Length);
                    Send(held.GetBuffer(), 0, (int)held.Length);
                }
                if (SendChunked) Send(Encoding.ASCII.GetBytes("0\r\n\r\n"), 0, 5);
                if (!KeepAlive) {
                    sock.Shutdown(SocketShutdown.Both);
                    sock.Close();
                }
            }
            catch (Exception e) {
                log.LogError(e, "Cannot send response");
                sock.Close();
            }
        }

        class ResponseStream : Stream {
            BareMetalHttpResponse rsp;
            internal ResponseStream(BareMetalHttpResponse rsp) { this.rsp = rsp; }
            public override bool CanRead { get { return false; } }
            public override bool CanSeek { get { return false; } }
            public override bool CanWrite { get { return true; } }
            public override long Length { get { throw new NotSupportedException(); } }
            public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
            public override void Flush() { rsp.Flush(); }
            public override int Read(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
            public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
            public override void SetLength(long value) { throw new NotSupportedException(); }
            public override void Write(byte[] buffer, int offset, int count) { rsp.Write(buffer, offset, count); }
        }
    }

    /// <summary>Reads CR LF or LF terminated lines from a stream; null at end of stream.</summary>
    public class LineStream {
        Stream s;
        public LineStream(Stream s) { this.s = s; }

        public string ReadLine() {
            StringBuilder sb = new StringBuilder();
            int c;
            while ((c = s.ReadByte()) != '\n') {
                if (c < 0) return sb.Length == 0 ? null : sb.ToString();
                sb.Append((char)c);
            }
            if (sb.Length > 0 && sb[sb.Length - 1] == '\r') sb.Length--;
            return sb.ToString();
        }
    }

    /// <summary>The body of a BareMetalHttpRequest: Content-Length bytes, or the decoded chunks
    /// when Transfer-Encoding is chunked, else nothing.</summary>
    public class BareMetalRequestStream : Stream {
        BareMetalHttpRequest req;
        Stream s;
        long left;
        bool chunked, done;

        public BareMetalRequestStream(BareMetalHttpRequest req, Stream s) {
            this.req = req;
            this.s = s;
            string te = req.Headers["Transfer-Encoding"];
            chunked = te != null && te.ToLower().Contains("chunked");
            left = chunked ? 0 : Math.Max(req.ContentLength64, 0);
        }

        public override int Read(byte[] buffer, int offset, int count) {
            if (done) return 0;
            if (left == 0) {
                if (!chunked) { done = true; return 0; }
                LineStream ls = new LineStream(s);
                string line = ls.ReadLine();
                if (line == "") line = ls.ReadLine();
                if (line == null) { done = true; return 0; }
                left = Convert.ToInt64(line.Split(';')[0].Trim(), 16);
                if (left == 0) {
                    while (!string.IsNullOrEmpty(line = ls.ReadLine())) ;
                    done = true;
                    return 0;
                }
            }
            int n = s.Read(buffer, offset, (int)Math.Min(count, left));
            if (n <= 0) { done = true; return 0; }
            left -= n;
            return n;
        }

        public override bool CanRead { get { return true; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return false; } }
        public override long Length { get { return req.ContentLength64; } }
        public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public override void Flush() { }
        public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
        public override void SetLength(long value) { throw new NotSupportedException(); }
        public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
    }
}
