using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Net.Sockets;

namespace Parts.Net
{
    public delegate void BareMetalNewConnection(HttpConnection connection);
    public delegate void NewHttpRequest(IHttpRequest req, IHttpResponse rsp);
    public delegate void BareMetalNewContext(BareMetalHttpContext context);
    public delegate void HandleConnectionFn(Socket sock);

    public interface IHttpRequest
    {
        long ContentLength64 { get; }
        string ContentType { get; }
        NameValueCollection Headers { get; }
        string HttpMethod { get; }
        Stream InputStream { get; }
        bool KeepAlive { get; }
        Version ProtocolVersion { get; }
        string RawUrl { get; }
        Uri Url { get; }
        IHttpFileCollection Files { get; }
        NameValueCollection Params { get; }
        NameValueCollection Form { get; }
        string UserAgent { get; }
    }

    public interface IHttpResponse
    {
        void Close();
        long ContentLength64 { get; set; }
        string ContentType { get; set; }
        NameValueCollection Headers { get; }
        bool KeepAlive { get; set; }
        Stream OutputStream { get; }
        Version ProtocolVersion { get; set; }
        bool SendChunked { get; set; }
        int StatusCode { get; set; }
        string StatusDescription { get; set; }
    }

    public interface IWebServer
    {
        void Stop();
    }

    public interface IHttpPostedFile
    {
        int ContentLength { get; }
        string ContentType { get; }
        string FileName { get; }
        Stream InputStream { get; }
        void SaveAs(string fname);
    }

    public interface IHttpFileCollection : IEnumerable
    {
        IHttpPostedFile this[string name] { get; }
        IHttpPostedFile this[int index] { get; }
        string[] AllKeys { get; }
    }

    public interface IFilter
    {
        void Run(long contentLength, Stream ins, Stream outs);
    }

    public interface IContentHandler
    {
    }
}
