/*
 * Answers HTTP requests with an HTML page that lists the request line and the headers. NewRequest
 * handles a fully parsed request synchronously through SyncEchoRequest, which also reports the
 * byte count of a POST body. NewConnectionAsync instead attaches NewContextAsync to a connection,
 * and each new context gets an AsyncEchoRequest whose handlers write the page piece by piece as
 * the request raises its events. In both paths, one StreamWriter over the response stream collects
 * the page and is flushed before the response is closed.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net.Sockets;

using Parts.IO;
using Parts.Log;

namespace Parts.Net
{
    /// <summary>Server implementation that echoes a request back in the
    /// response.</summary>
    public class HttpEchoServer
    {
        private Logger log;
        public HttpEchoServer(Logger log)
        {
            this.log = log;
        }

        public void NewRequest(IHttpRequest req, IHttpResponse rsp)
        {
            SyncEchoRequest s = new SyncEchoRequest(log, req, rsp);
            s.Echo();
        }

        /// <summary>Applies given connection to this server.</summary>
        public void NewConnectionAsync( HttpConnection connection )
        {
            // OnContext is set before ReadAsync starts, so the contexts the connection produces
            // are handed to NewContextAsync.
            connection.OnContext = new BareMetalNewContext(NewContextAsync);
            connection.ReadAsync();
        }

        public void NewContextAsync( BareMetalHttpContext context)
        {
            // The page is well formed only when OnRequest fires before the OnHeader events and
            // OnEndHeaders fires after them, because those handlers open and close the HTML.
            AsyncEchoRequest e = new AsyncEchoRequest(log, context);
            context.Req.OnRequest += new BareMetalHttpRequest.Request(e.req_OnRequest);
            context.Req.OnHeader += new BareMetalHttpRequest.Header(e.req_OnHeader);
            context.Req.OnEndHeaders += new BareMetalHttpRequest.EndHeaders(e.req_OnEndHeaders);
            context.Req.OnData += new BareMetalHttpRequest.Data(e.req_OnData);
        }
    }

    class SyncEchoRequest
    {
        private Logger log;
        private IHttpRequest req;
        private IHttpResponse rsp;
        private StreamWriter outs;

        internal SyncEchoRequest(Logger log, IHttpRequest req, IHttpResponse rsp)
        {
            this.log = log;
            this.req = req;
            this.rsp = rsp;
            this.outs = new StreamWriter(rsp.OutputStream);
        }

        /// <summary>
        /// Status, version, content type and keep-alive are set before any text is written, and the
        /// request's keep-alive setting is copied onto the response.
        /// </summary>
        internal void Echo()
        {
            rsp.StatusCode = 200;
            rsp.StatusDescription = "OK";
            rsp.ProtocolVersion = new Version(1,1);
            rsp.ContentType = "text/html";
            rsp.KeepAlive = req.KeepAlive;
            outs.WriteLine("<html><body>");

            // Connection and request ids exist only on BareMetalHttpRequest, so other request
            // types skip this line.
            if (req is BareMetalHttpRequest)
            {
                BareMetalHttpRequest b = req as BareMetalHttpRequest;
                outs.WriteLine( "Connection " + b.ConnectionId + " " +
                                b.RequestId + "<br>");
            }

            // Every value taken from the request is HTML-encoded before it goes into the page.
            outs.WriteLine(System.Net.WebUtility.HtmlEncode(req.HttpMethod) + " "
                          + System.Net.WebUtility.HtmlEncode(req.RawUrl) + " "
                          + System.Net.WebUtility.HtmlEncode(req.ProtocolVersion.ToString()) + "<br>");

            foreach( String header in req.Headers)
            {
                outs.WriteLine(System.Net.WebUtility.HtmlEncode(header) + ": " +
                               System.Net.WebUtility.HtmlEncode(req.Headers[header]) + "<br>");
            }

            // A POST body is read to its end into memory only to count its bytes; its contents are
            // not echoed.
            if (req.HttpMethod == "POST")
            {
                Stream postdata = req.InputStream;
                MemoryStream mem = new MemoryStream();
                StreamUtil.Copy(postdata, mem);
                outs.WriteLine("<p>Received " + mem.Length + " bytes</p>");
            }

            outs.WriteLine( "</body></html>" );
            // Flush pushes the writer's buffered text to the response stream before Close; without
            // it, the page text could be lost.
            outs.Flush();
            rsp.Close();
            
        }

    }

    class AsyncEchoRequest
    {
        private Logger log;
        private IHttpRequest req;
        private IHttpResponse rsp;
        private StreamWriter outs;

        internal AsyncEchoRequest(Logger log, BareMetalHttpContext context)
        {
            this.log = log;
            this.req = context.Req;
            this.rsp = context.Rsp;
            this.outs = new StreamWriter(rsp.OutputStream);
        }

        internal void req_OnData(BareMetalHttpContext ctxt, byte[] data,
                                int length)
        {
            // Each data chunk adds a line to the page and a verbose log entry giving its length.
            outs.WriteLine("Got data of length " + length);
            log.LogInfo(Verbosity.Verbose, "Got data of length " + length);
        }

        internal void req_OnEndHeaders(BareMetalHttpContext ctxt)
        {
            outs.WriteLine("</body></html>");
            // The status and content type are assigned after the closing tag is buffered but
            // before Flush sends the text on.
            rsp.StatusCode = 200;
            rsp.StatusDescription = "OK";
            rsp.ContentType = "text/html";
            outs.Flush();
            rsp.Close();
        }

        internal void req_OnHeader(BareMetalHttpContext ctxt,
                                   String name, String value)
        {
            outs.WriteLine( System.Net.WebUtility.HtmlEncode(name) + ": " +
                            System.Net.WebUtility.HtmlEncode(value) + "<br>" );
        }

        internal void req_OnRequest(BareMetalHttpContext ctxt,
                                    String verb, String url,
                                    String protocol)
        {
            outs.WriteLine("<html><body>");
            outs.WriteLine( System.Net.WebUtility.HtmlEncode(verb) + " " +
                            System.Net.WebUtility.HtmlEncode(url) + " " +
                            System.Net.WebUtility.HtmlEncode(protocol) + "<br>" );
        }
    }
}
