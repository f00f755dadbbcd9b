/*
 * Parses one HTTP request from a socket: Restore reads the request line and headers through a
 * buffered network stream, and GotData can feed raw bytes into the same parser. GotLine is a small
 * state machine that moves from InMethod through InHeaders to InBody, or to Complete for GET, and
 * raises the OnRequest, OnHeader and OnEndHeaders events as it goes. Body bytes go into an
 * in-memory buffer and to OnData. Properties such as Url, KeepAlive and ContentLength64 are
 * derived on demand from the parsed method, URL, protocol and the lower-cased header copy.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Specialized;
using System.Net.Sockets;

using Parts.Log;
using Parts.IO;
using Parts.Net;

namespace Parts.Net {

    public class BareMetalHttpRequest : IHttpRequest {
        /// <summary>
        /// Signatures of the events raised while parsing; each passes the owning context first so
        /// handlers can reach the connection.
        /// </summary>
        public delegate void Request(BareMetalHttpContext ctxt, string verb, string url, string protocol);
        public delegate void Header(BareMetalHttpContext ctxt, string name, string value);
        public delegate void EndHeaders(BareMetalHttpContext ctxt);
        public delegate void Data(BareMetalHttpContext ctxt, byte[] data, int length);

        /// <summary>
        /// Values start at 1; parsing only moves forward through these states and never goes back.
        /// </summary>
        public enum HttpStateEnum { InMethod = 1, InHeaders, InBody, Complete };

        // A bare bones HTTP Request implementation
        // Uses a worker Socket - given a socket
        //
        // States for the request
        // Reads initial linestrings until...
        //		- blank linestrings are gotten, the headers are then known
        //		- read data until connection close or content-length

        long connid, reqid;
        /// <summary>
        /// Created on the first read of InputStream, over the buffered stream that Restore sets up.
        /// </summary>
        Stream inputStream=null;
        NameValueCollection form=null;
        public HttpStateEnum HttpState = HttpStateEnum.InMethod;
        Uri uri=null;
        Socket workSocket;

        /// <summary>
        /// Same headers as below, but keyed by lower-cased names so the properties can look them up
        /// with fixed lowercase keys such as "content-length".
        /// </summary>
        private NameValueCollection internalHeaders = new NameValueCollection();
        NameValueCollection headers = new NameValueCollection();
        /// <summary>
        /// Holds a partial line between GotData calls, so a header split across two socket reads is
        /// joined before it is parsed.
        /// </summary>
        StringBuilder line = new StringBuilder(128);
        /// <summary>
        /// The buffered network stream created by Restore; bytes left in it after the blank line
        /// are the body that InputStream reads.
        /// </summary>
        Stream bs = null;
        MemoryStream body = new MemoryStream();
        string method;
        string protocol;
        string url;

        Log.Logger log;
        string methodStr;

        BareMetalHttpContext context;

        internal BareMetalHttpRequest (Log.Logger log, Socket sock, BareMetalHttpContext context, long id) {
            this.log = log;
            this.context = context;
            this.workSocket = sock;
            // The connection id is copied once here, so assigning Context later does not change
            // ConnectionId.
            this.connid = context.Connection.ConnectionId;
            this.reqid = id;
        }

        /// <summary>
        /// The timeout is in milliseconds and applies to each read. Returns null when the stream
        /// ends before any request line arrives, and throws when it ends after the request line but
        /// before the blank line. On success the stream is left positioned at the start of the
        /// body.
        /// </summary>
        public BareMetalHttpRequest Restore(int? timeout) {
            NetworkStream ns = new NetworkStream (workSocket);
            if (timeout != null) 
                ns.ReadTimeout = timeout.Value;
            bs = new BufferedStream (ns);
            LineStream ls = new LineStream (bs);
            string s;
            while (true) {
                s = ls.ReadLine();
                if (s == null) {
                    // If we are still waiting on the method and read nothing, that is ok
                    if (HttpState != HttpStateEnum.InMethod)
                        throw new Exception ("Bad HTTP request - no more data but expected some");
                    return null;
                }
                // A blank line ends the head; it is passed to GotLine after the loop so that the
                // state machine leaves InHeaders.
                if (s == string.Empty)
                    break;
                GotLine (s);
            }
            GotLine (string.Empty);
            return this;
        }

        public Stream InputStream
        {
            get {
                lock (this) {
                    // The lock makes concurrent first readers share one stream instead of each
                    // wrapping bs separately.
                    if (inputStream == null) {
                        // Could we potentially write on a socket that is closed?
                        inputStream = new BareMetalRequestStream (this, bs);
                    }
                }
                return inputStream;
            }
        }

        public long ConnectionId
        {
            get { return connid; }
        }

        public long RequestId
        {
            get { return reqid; }
        }

        /// <summary>
        /// Before the body, bytes are parsed as text lines; after the blank line they are stored
        /// raw and passed to OnData.
        /// </summary>
        internal void GotData (byte[] buffer, int bytesRead) {
            if (HttpState != HttpStateEnum.InBody) {
                GetLines (buffer,bytesRead);
            } else {
                body.Write (buffer, 0, bytesRead);
                if (OnData != null)
                    OnData (context, buffer, bytesRead);
            }       
        }

        void GetLines (byte[] buffer, int size) {
            // ASCII decoding yields exactly one char per byte, so index i in cs is also the offset
            // of that byte in buffer, which the body split below depends on.
            char[] cs = Encoding.ASCII.GetChars (buffer, 0, size);

            for (int i = 0; i < cs.Length; i++) {
                char c = cs[i];
                switch (c) {
                    case '\n':
                        // Accepts both CRLF and bare LF line endings by dropping one trailing
                        // carriage return.
                        if (line.Length > 0 && line[line.Length-1] == '\r')
                            line.Remove (line.Length-1, 1);
                        GotLine (line.ToString());
                        line.Length = 0;
                        // When that line was the blank one ending the headers, the rest of the
                        // buffer is body. For example, with size 20 and the newline at i = 14,
                        // rest gets the 5 bytes from offset 15, which are passed back through
                        // GotData.
                        if (HttpState == HttpStateEnum.InBody) {
                            byte[] rest = new byte[size - i - 1];
                            Array.Copy (buffer, i + 1, rest, 0, rest.Length);
                            if (rest.Length > 0)
                                GotData (rest, rest.Length);
                            return;
                        }
                        break;
                    default:
                        line.Append (c);
                        break;
                }
            }
        }

        private void GotLine (string linestr)
        {
            string[] work;
            string name;
            string value;
            switch (HttpState) {
                case HttpStateEnum.InMethod:
                    // Blank lines before the request line are skipped.
                    if (linestr == string.Empty)
                        return;
                    methodStr = linestr;
                    // The request line must split on single spaces into exactly three parts, as in
                    // "GET /a HTTP/1.1"; a double space or a missing protocol throws.
                    work = methodStr.Split (' ');
                    if (work.Length == 3) {
                        method = work[0];
                        url = work[1];
                        protocol = work[2];
                        if (OnRequest != null)
                            OnRequest (context, method, url, protocol);
                    } else
                        throw new Exception ("Bad request method " + methodStr + " does not have 3 parts");
                    HttpState = HttpStateEnum.InHeaders;
                    break;
                case HttpStateEnum.InHeaders:
                    if (linestr == string.Empty) {
                        // The state is set to InBody before OnEndHeaders runs, so handlers see the
                        // body state. GET then goes straight to Complete, so a GET request has no
                        // body phase.
                        HttpState = HttpStateEnum.InBody;
                        if (OnEndHeaders != null)
                            OnEndHeaders (context);
                        switch (method) {
                            case "GET":
                                HttpState = HttpStateEnum.Complete;
                            break;
                        }
                    } else {
                        // Splits on the first colon only, so "Host: example:8080" gives the name
                        // "Host" and the value "example:8080".
                        work = linestr.Split (new char[]{':'}, 2);
                        if (work.Length != 2)
                            throw new Exception ("Bad request header " + linestr + " does not have a name and a value");
                        name = work[0].Trim();
                        value = work[1].Trim();
                        headers.Add (name, value);
                        internalHeaders.Add (name.ToLower(), value);
                        if (OnHeader != null)
                            OnHeader (context, name, value);
                    }
                    break;
                case HttpStateEnum.InBody:
                default:
                    // Lines are only parsed before the body starts, so reaching this point means
                    // the request was malformed.
                    throw new Exception("Bad request");
            }
        }

        public event Request OnRequest;

        public event Header OnHeader;

        public event EndHeaders OnEndHeaders;

        public event Data OnData;

        public BareMetalHttpContext Context
        {
            get {
                return context;
            }
            set {
                context = value;
            }
        }

        public NameValueCollection Headers
        {
            get {
                return headers;
            }
        }

        public System.Collections.Specialized.NameValueCollection Form
        {
            get {
                lock (this) {
                    // Created empty on first access under the lock, so every caller gets the same
                    // instance.
                    if (form == null) {
                        form = new NameValueCollection();
                    }
                    return form;
                }
            }
        }

        // Not implemented yet
        public IHttpFileCollection Files
        {
            get { throw new NotImplementedException(); }
        }

        public NameValueCollection Params
        {
            get { throw new NotImplementedException(); }
        }

        public string HttpMethod
        {
            get { return method; }
        }

        public bool KeepAlive {
            get {
                string s = internalHeaders["connection"];
                // Only the exact value "keep-alive" counts, in any case; a list such as
                // "keep-alive, Upgrade" does not.
                return (s != null && s.ToLower() == "keep-alive");
            }
        }

        public Version ProtocolVersion
        {
            get {
                // "HTTP/1.1" splits into "HTTP" and "1.1", giving Version 1.1. A protocol without
                // a slash throws IndexOutOfRangeException.
                string[] p = protocol.Split(new char[]{'/'});
                return new Version(p[1]);
            }
        }

        public Uri Url
        {
            get {
                if (uri == null) {
                    try {
                        // An absolute URL parses directly. The result is cached, so it is built at
                        // most once.
                        uri = new Uri(url);
                    } catch (UriFormatException e) {
                        // When the request line holds only a path (/bla instead of http://bla.com/bla), build the address from the Host header
                        string hdrs = this.internalHeaders["host"];
                        if (hdrs == null)
                            throw e;
                        string[] hosts = hdrs.Split (new char[]{':'}, 2);
                        string host = hosts[0].Trim();
                        int port = hosts.Length > 1 ? int.Parse(hosts[1].Trim()) : -1;
                        int q = url.IndexOf ('?');
                        string path = q < 0 ? url : url.Substring (0, q);
                        string extra = q < 0 ? string.Empty : url.Substring (q);
                        // CONNECT is treated as a tunnel to a secure host, so its address gets the
                        // https scheme.
                        string scheme = (method == "CONNECT") ? "https" : "http";
                        UriBuilder ub = new UriBuilder (scheme, host, port, path, extra);
                        uri = ub.Uri;
                    }
                }
                return uri;
            }
        }

        public string RawUrl
        {
            get { return url; }
        }

        public string ContentType
        {
            get { return internalHeaders["content-type"]; }
        }

        public string UserAgent
        {
            get { return internalHeaders["user-agent"]; }
        }

        public long ContentLength64
        {
            get {
                // Returns -1 when the header is absent. A value that is not numeric makes
                // long.Parse throw.
                if (internalHeaders["content-length"] == null)
                    return -1;
                return long.Parse(internalHeaders["content-length"]);
            }
        }

        public Socket Sock
        {
            get {
                return workSocket;
            }
        }
    }

}
