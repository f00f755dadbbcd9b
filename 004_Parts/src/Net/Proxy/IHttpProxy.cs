using System;
using System.IO;
using System.Net;

namespace Parts.Net.Proxy
{
    public interface IHttpProxy
    {
        IHttpProxyConfig ProxyConfig { get; set; }
        bool IgnoreUpstreamProxy { get; set; }
        string UpstreamProxyHost { get; set; }
        string UpstreamProxyPort { get; set; }
        string Port { get; set; }
        void AddHandler(ProxyRecordChanged rec);
        void AddHandler(ProxyChanged h);
        void Start();
        void Stop();
    }

    public interface IHttpProxyConfig
    {
        bool IgnoreUpstreamProxy { get; }
        bool ExpireResponses { get; }
        int GetTimeoutMS();
    }

    public class WebServer
    {
        public delegate void RequestHandler(HttpListenerRequest request, HttpListenerResponse response);
    }

    /// <summary>Reads from src and copies every byte read into copy.</summary>
    public class TeeStream : Stream
    {
        Stream src, copy;

        public TeeStream(Stream src, Stream copy)
        {
            this.src = src;
            this.copy = copy;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int n = src.Read(buffer, offset, count);
            if (n > 0)
                copy.Write(buffer, offset, n);
            return n;
        }

        public override bool CanRead { get { return true; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return false; } }
        public override long Length { get { return src.Length; } }
        public override long Position { get { return src.Position; } set { throw new NotSupportedException(); } }
        public override void Flush() { }
        public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
        public override void SetLength(long value) { throw new NotSupportedException(); }
        public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
    }

    public class WrappedHttpListenerRequest : IHttpRequest
    {
        HttpListenerRequest req;

        public WrappedHttpListenerRequest(HttpListenerRequest req)
        {
            this.req = req;
        }

        public long ContentLength64 { get { return req.ContentLength64; } }
        public string ContentType { get { return req.ContentType; } }
        public System.Collections.Specialized.NameValueCollection Headers { get { return req.Headers; } }
        public string HttpMethod { get { return req.HttpMethod; } }
        public Stream InputStream { get { return req.InputStream; } }
        public bool KeepAlive { get { return req.KeepAlive; } }
        public Version ProtocolVersion { get { return req.ProtocolVersion; } }
        public string RawUrl { get { return req.RawUrl; } }
        public Uri Url { get { return Uri.IsWellFormedUriString(req.RawUrl, UriKind.Absolute) ? new Uri(req.RawUrl) : req.Url; } }
        public IHttpFileCollection Files { get { throw new NotImplementedException(); } }
        public System.Collections.Specialized.NameValueCollection Params { get { return req.QueryString; } }
        public System.Collections.Specialized.NameValueCollection Form { get { throw new NotImplementedException(); } }
        public string UserAgent { get { return req.UserAgent; } }
    }

    public class WrappedHttpListenerResponse : IHttpResponse
    {
        HttpListenerResponse rsp;

        public WrappedHttpListenerResponse(HttpListenerResponse rsp)
        {
            this.rsp = rsp;
        }

        public void Close() { rsp.Close(); }
        public long ContentLength64 { get { return rsp.ContentLength64; } set { rsp.ContentLength64 = value; } }
        public string ContentType { get { return rsp.ContentType; } set { rsp.ContentType = value; } }
        public System.Collections.Specialized.NameValueCollection Headers { get { return rsp.Headers; } }
        public bool KeepAlive { get { return rsp.KeepAlive; } set { rsp.KeepAlive = value; } }
        public Stream OutputStream { get { return rsp.OutputStream; } }
        public Version ProtocolVersion { get { return rsp.ProtocolVersion; } set { rsp.ProtocolVersion = value; } }
        public bool SendChunked { get { return rsp.SendChunked; } set { rsp.SendChunked = value; } }
        public int StatusCode { get { return rsp.StatusCode; } set { rsp.StatusCode = value; } }
        public string StatusDescription { get { return rsp.StatusDescription; } set { rsp.StatusDescription = value; } }
    }
}
