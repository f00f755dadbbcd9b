using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;

namespace Parts.Net
{
    /// <summary>An HttpWebResponse read as an IHttpResponse: its body is the OutputStream to read from.</summary>
    public class WrappedWebResponse : IHttpResponse
    {
        HttpWebResponse rsp;
        Stream body;

        public WrappedWebResponse(HttpWebResponse rsp)
        {
            this.rsp = rsp;
        }

        public void Close() { rsp.Close(); }
        public long ContentLength64 { get { return rsp.ContentLength; } set { throw new NotSupportedException(); } }
        public string ContentType { get { return rsp.ContentType; } set { throw new NotSupportedException(); } }
        public NameValueCollection Headers { get { return rsp.Headers; } }
        public bool KeepAlive { get { return false; } set { throw new NotSupportedException(); } }
        public Stream OutputStream { get { return body ?? (body = rsp.GetResponseStream()); } }
        public Version ProtocolVersion { get { return rsp.ProtocolVersion; } set { throw new NotSupportedException(); } }
        public bool SendChunked { get { string te = rsp.Headers["Transfer-Encoding"]; return te != null && te.ToLower() == "chunked"; } set { throw new NotSupportedException(); } }
        public int StatusCode { get { return (int)rsp.StatusCode; } set { throw new NotSupportedException(); } }
        public string StatusDescription { get { return rsp.StatusDescription; } set { throw new NotSupportedException(); } }
    }
}
