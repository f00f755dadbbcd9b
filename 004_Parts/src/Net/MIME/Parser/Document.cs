/*
 * Represents a multipart MIME body read from a stream, and obtains its headers, boundary and parts
 * lazily. Headers are parsed from the stream on first use unless they were given to the
 * constructor, and Content and the boundary derive from them. Parts are cached by lower-cased name
 * in a Hashtable. Lookups that miss walk the unloaded parts, which are read on demand through one
 * shared PartEnumerator.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;

using System.Xml.Serialization;

namespace Parts.Net.MIME.Parser {

	public class Document : IEnumerable {
        private Content _content;
        private NameValueCollection headers = null;
        private Stream inputStream = null;
        private string mimeBoundary = null;
        private PartEnumerator unloadedPartEnumerator = null;
        private IEnumerator allPartsEnumerator = null;
        private Hashtable parts = new Hashtable();

        private static string BOUNDARY = "boundary=";

        public Document(Stream inputStream, NameValueCollection headers) {
            this.headers = headers;
            this.inputStream = inputStream;
        }
		public Document(Stream inputStream) {
            this.inputStream = inputStream;
		}

		public Content MyContent {
			get {
                if (_content == null)
                    _content = new Content(Headers);
				return _content;
			}
		}

		public string MIMEBoundary {
			get {
				if (mimeBoundary != null)
					return mimeBoundary;
				// The match is case-sensitive and must not be at index 0. For multipart/form-data;
				// boundary="ab c"; x=1 the quoted value gives ab c, and for boundary=abc; x=1 the
				// value stops at the semicolon. Either way the result gets "--" prepended, e.g.
				// "--abc".
				int boundaryStart = MyContent.ContentType.IndexOf(BOUNDARY);
                MIMEException.Assert(boundaryStart > 0, "No MIME boundary");
				string boundaryValue = MyContent.ContentType.Substring(boundaryStart + BOUNDARY.Length).Trim();
				if (boundaryValue.StartsWith("\"")) {
					int quoteEnd = boundaryValue.IndexOf('"', 1);
					boundaryValue = quoteEnd > 0 ? boundaryValue.Substring(1, quoteEnd - 1) : boundaryValue.Substring(1);
				}
				else {
					int paramEnd = boundaryValue.IndexOf(';');
					if (paramEnd >= 0)
						boundaryValue = boundaryValue.Substring(0, paramEnd).Trim();
				}
				mimeBoundary = "--" + boundaryValue;
				return mimeBoundary;
			}
		}

		public NameValueCollection Headers {
            get {
            if (headers == null)
			    headers = Header.ParseHeaders(inputStream);
			return headers;
        }
        }

        public ICollection LoadedParts {
            get {
                return parts.Values;
            }
        }
        public UnloadedPartsEnumerable UnloadedParts {
            get {
                return new UnloadedPartsEnumerable(this);
            }
        }
        public IEnumerator UnloadedPartsEnumerator {
            get {
                if (unloadedPartEnumerator == null)
                    unloadedPartEnumerator = new PartEnumerator(this, inputStream, MIMEBoundary, MyContent.HasContentLength ? MyContent.ContentLength : -1);
                return unloadedPartEnumerator;
            }
        }
        
		public IEnumerator GetEnumerator() {
            allPartsEnumerator = new AllPartsEnumerator(this);
            return allPartsEnumerator;
		}

        public string ValueOf(string partName) {
            MIMEPart part = this[partName];
            if (part == null)
                return null;
            return part.Value;
        }

        public MIMEPart this[string name] {
        	get {
                // Names are lower-cased on get and on set, which makes lookups case-insensitive.
                string strName = name.ToLower();
                lock (parts) {
                    if (!parts.ContainsKey(strName)) {
                        // Search all parts, because we need to cache them for future reference
                        foreach (MIMEPart part in UnloadedParts) {
                            if (part.Name == null) {

                            }
                            else if (part.Name.ToLower() == strName)
                                return part;
                        }
                    }
				    return (MIMEPart)parts[strName];
                }
			}
            set {
        		MIMEPart part = value;
                // A null name is ignored; an existing entry with the same lower-cased name is
                // replaced.
                if (name == null)
                    return;
				string strName = name.ToLower();
				parts[strName] = part;
            }
        }
	}
}
