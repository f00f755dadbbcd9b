/*
 * Holds a snapshot of one proxied HTTP response: the constructor copies status, URL, content type,
 * length, chunked flag and headers out of the request and response objects, and keeps the captured
 * body stream as given. Apart from BodyText and ToString, every member is a plain accessor over
 * those fields.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Specialized;

namespace Parts.Net.Proxy {
    public class ResponseRecord {
        private NameValueCollection headers = new NameValueCollection();        
        private int statusCode;
        private string statusStr;
        private MemoryStream body;
        private string url;
        private string contentType;
        private bool chunked;
        private long contentLength;
        private string bodystr;
        public long ContentLength {
            get {
                return contentLength;
            }
            set {
                contentLength = value;
            }
        }
        public int StatusCode {
            get {
                return statusCode;
            }
            set {
                statusCode = value;
            }
        }
        public string StatusStr {
            get {
                return statusStr;
            }
            set {
                statusStr = value;
            }
        }
        public string Url {
            get {
                return url;
            }
            set {
                url = value;
            }
        }
        public string ContentType {
            get {
                return contentType;
            }
            set {
                contentType = value;
            }
        }
        public bool SendChunked {
            get {
                return chunked;
            }
            set {
                chunked = value;
            }
        }
        internal MemoryStream Body {
            get {
                return body;
            }
            set {
                body = value;
            }
        }
        /// <summary>
        /// Built once and cached: HTML bodies are read from the start of the stream as text, other
        /// types yield a placeholder such as "image/png data", or " data" when the content type is
        /// null. With no body it returns "empty" without caching, so a body set later is still
        /// read.
        /// </summary>
        public string BodyText {
            get {
                if (bodystr == null) {
                    if (body == null) return "empty";
                    // Rewinds first because the stream may be positioned at its end after being
                    // written.
                    body.Seek(0, SeekOrigin.Begin);
                    if (contentType != null && contentType.StartsWith("text/html")) {
                        StreamReader r = new StreamReader(body);
                        bodystr = r.ReadToEnd();
                    }
                    else bodystr = contentType + " data";
                }
                return bodystr;
            }
        }
        public NameValueCollection Headers {
            get {
                return headers;
            }
            set {
                headers = value;
            }
        }
        public ResponseRecord(IHttpRequest req, IHttpResponse rsp, MemoryStream body) {
            statusCode = rsp.StatusCode;
            statusStr = rsp.StatusDescription;
            url = req.RawUrl;
            contentType = rsp.ContentType;
            contentLength = rsp.ContentLength64;
            chunked = rsp.SendChunked;
            // Headers are copied into this record's own collection, so later changes to the
            // response's header collection do not reach this record.
            foreach (string s in rsp.Headers.AllKeys) headers.Add(s, rsp.Headers[s]);
            this.body = body;
        }
        /// <summary>
        /// Identifies the record by URL alone, for example "Response /index.html".
        /// </summary>
        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            sb.Append("Response ");
            sb.Append(url);
            return sb.ToString();
        }
    }
}
