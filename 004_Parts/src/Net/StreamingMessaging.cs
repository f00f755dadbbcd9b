/*
 * Adapts several request sources to the IHttpRequest and uploaded-file interfaces. HttpPostedFile
 * exposes a parsed MIME part whose content is already stored in a file, and HttpFileCollection
 * holds such files by key. The WrappedStd classes forward to System.Web request and file objects,
 * creating a new wrapper on each access. WrappedWebRequest exposes an outgoing HttpWebRequest
 * through the same interface.
 */
using System;
using System.Web;
using System.Collections.Specialized;

using System.IO;
using System.Net;
using System.Net.Sockets;

using Parts;
using Parts.Net;
using MIME = Parts.Text.MIME;

namespace Parts.Net {
    public class HttpPostedFile : IHttpPostedFile
    {
        MIME.Parser.MIMEPart mp;

        public HttpPostedFile ( MIME.Parser.MIMEPart mp ) {
            this.mp = mp;
        }

        /// <summary>
        /// The file size is cast to int, so a size above int.MaxValue does not fit.
        /// </summary>
        public int ContentLength
        { get { return (int)mp.FileSize; } }

        public string ContentType
        { get { return mp.Headers["Content-Type"]; } }

        public string FileName
        { get { return mp.FileName; } }

        public Stream InputStream
        {
            get {
                // Opens a new stream over the stored file on every access; the caller owns it and
                // must dispose it, or later opens and copies may fail while it is held open.
                return new FileStream (mp.StoreFileName, FileMode.Open);
            }
        }

        public void SaveAs ( string fname )
        {
            // An existing file at the target path is replaced.
            bool overwrite = true;
            File.Copy (mp.StoreFileName, fname, overwrite);
        }
    }

    public class WrappedStdHttpPostedFile : IHttpPostedFile {
        System.Web.HttpPostedFile file;

        public WrappedStdHttpPostedFile ( System.Web.HttpPostedFile file ) {
            this.file = file;
        }

        public int ContentLength {
            get { return file.ContentLength; }
        }

        public string ContentType {
            get { return file.ContentType; }
        }

        public string FileName {
            get { return file.FileName; }
        }

        public Stream InputStream {
            get { return file.InputStream; }
        }

        public void SaveAs ( string fname ) {
            file.SaveAs (fname);
        }
    }


    public class HttpFileCollection : IHttpFileCollection, System.Collections.IEnumerable {
        System.Collections.Generic.Dictionary<string,IHttpPostedFile> files =
            new System.Collections.Generic.Dictionary<string,IHttpPostedFile>();

        public HttpFileCollection () {}

        public void Add ( string key, IHttpPostedFile file ) {
            // Dictionary.Add throws ArgumentException when the key is already present.
            files.Add (key, file);
        }

        public void Add ( IHttpPostedFile file ) {
            // Keys by file name, so adding a second file with the same name throws.
            files.Add(file.FileName, file);
        }

        public IHttpPostedFile this[string name] {
            get { return files[name]; }
        }

        public IHttpPostedFile this[int index] {
            get {
                // Copies all values into a new array on each call, so indexing is linear in the
                // count. Its order follows the dictionary's enumeration order.
                return System.Linq.Enumerable.ToArray(files.Values)[index];
            }
        }

        public string[] AllKeys
        { get { return System.Linq.Enumerable.ToArray(files.Keys); } }

        public System.Collections.IEnumerator GetEnumerator ( ) {
            foreach ( IHttpPostedFile file in files.Values )
                yield return file;
        }
    }

    public class WrappedStdHttpFileCollection : IHttpFileCollection {
        System.Web.HttpFileCollection files;

        public WrappedStdHttpFileCollection ( System.Web.HttpFileCollection files ) {
            this.files = files;
        }

        public IHttpPostedFile this[string name] {
            // Each access wraps the System.Web file again, so two reads return different wrapper
            // objects.
            get { return new WrappedStdHttpPostedFile(files[name]); }
        }

        public IHttpPostedFile this[int index] {
            get { return new WrappedStdHttpPostedFile(files[index]); }
        }

        public string[] AllKeys
        { get { return files.AllKeys; } }

        public System.Collections.IEnumerator GetEnumerator ( ) {
            foreach ( System.Web.HttpPostedFile file in files )
                yield return new WrappedStdHttpPostedFile(file);
        }
    }

    public class WrappedStdHttpRequest : IHttpRequest
    {
        System.Web.HttpRequest req;

        public WrappedStdHttpRequest ( System.Web.HttpRequest req ) {
            this.req = req;
        }

        // Implement only a subset of the procedures and properties to give
        // us what we need

        public IHttpFileCollection Files
        { get { return new WrappedStdHttpFileCollection(req.Files); } }        // Wrap as well, as we want to use our own HttpPostedFile class

        public long ContentLength64
        { get { return req.ContentLength; } }

        public string ContentType
        { get { return req.ContentType; } }

        public Stream InputStream
        { get { return req.InputStream; } }

        public NameValueCollection Headers
        { get { return req.Headers; } }

        public string HttpMethod
        { get { return req.HttpMethod; } }

        public string UserAgent
        { get { return req.UserAgent; } }

        public bool KeepAlive
        { 
			get {
				string s = req.Headers["Connection"];
				// Uses Contains, so a list such as "keep-alive, Upgrade" counts as keep-alive,
				// unlike the exact match in BareMetalHttpRequest.
				return s != null && s.ToLower().Contains("keep-alive");
			}
        }

        public Version ProtocolVersion
        { get { return new Version(1,1); } }

        public Uri Url
        { get { return req.Url; } }

        public string RawUrl
        { get { return req.RawUrl; } }

        public NameValueCollection Form
        { get { return req.Form; } }

        public NameValueCollection Params
        { get { return req.Params; } }
    }

    public class WrappedWebRequest : IHttpRequest {
        System.Net.HttpWebRequest req;

        public WrappedWebRequest (System.Net.HttpWebRequest req) {
            this.req = req;
        }

        public IHttpFileCollection Files
        { get { throw new NotImplementedException(); } }

        public long ContentLength64
        { get { return req.ContentLength; } }

        public string ContentType
        { get { return req.ContentType; } }

        /// <summary>
        /// GetRequestStream returns the stream used to write the body of this outgoing request, not
        /// to read one.
        /// </summary>
        public Stream InputStream
        { get { return req.GetRequestStream(); } }

        public NameValueCollection Headers
        { get { return req.Headers; } }

        public NameValueCollection Params
        { get { throw new NotImplementedException(); } }

        public string HttpMethod
        { get { return req.Method; } }

        public string UserAgent
        { get { return req.UserAgent; } }

        public bool KeepAlive
        { get { return req.KeepAlive; } }

        public Version ProtocolVersion
        { get { return req.ProtocolVersion; } }

        public Uri Url
        { get { return req.RequestUri; } }

        /// <summary>
        /// The full absolute URI as a string, not the path and query as sent on the request line.
        /// </summary>
        public string RawUrl
        { get { return req.RequestUri.ToString(); } }

        public NameValueCollection Form
        { get { throw new NotImplementedException(); } }
    }
}
