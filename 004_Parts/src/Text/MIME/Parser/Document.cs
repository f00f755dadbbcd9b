using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;

namespace Parts.Text.MIME.Parser
{
    /// <summary>Encapsulates the entire content of a MIME document, including
    ///  its content and parts, for reading and manipulation.
    /// </summary>
    public class Document : IEnumerable
    {
        private static String BOUNDARY = "boundary=";
        private NameValueCollection headers = null;
        private System.IO.Stream inputStream = null;
        private Content _content = null;
        private String mimeBoundary = null;
        private PartEnumerator unloadedPartEnumerator = null;
        private IEnumerator allPartsEnumerator = null;
        private Hashtable parts = new Hashtable();


        /// <summary>Constructs a MIMEDocument from the given input stream.</summary>
        public Document( System.IO.Stream inputStream,
                         NameValueCollection headers )
        {
            this.headers = headers;
            this.inputStream = inputStream;
        }

        /// <summary>Constructs a MIMEDocument from the given input stream.</summary>
        public Document( System.IO.Stream inputStream,
                         NameValueCollection headers,
                         String mimeBoundary )
        {
            this.headers = headers;
            this.mimeBoundary = mimeBoundary;
            this.inputStream = inputStream;
        }


        /// <summary>Constructs a MIMEDocument from the given input stream.</summary>
        public Document( System.IO.Stream inputStream )
        {
            this.inputStream = inputStream;
        }


        /// <summary>Returns the document's content.</summary>
        public Content MyContent
        {
            get {
                if (_content == null)
                    _content = new Content( this.Headers );

                return _content;
            }
        }


        /// <summary>Returns the MIME boundary for this document. This is parsed out
        ///  of the ContentType header, which is where it's supposed to be.</summary>
        public String MIMEBoundary
        {
            get {
                if (mimeBoundary != null)
                    return mimeBoundary;

                String ct = this.MyContent.ContentType;

                // See if we can grab the boundary right out of the Content-Type
                //  header.
                String[] parts = ct.Split( ';' );

                foreach (String s in parts)
                {
                    String trims = s.Trim();

                    if (trims.StartsWith(BOUNDARY, StringComparison.OrdinalIgnoreCase))
                    {
                        String boundarysegment = trims;
                        String[] boundaryparts = boundarysegment.Split(new Char[]{'='},2);
                        if (boundaryparts.Length > 0)
                            this.mimeBoundary = boundaryparts[1].Trim(new Char[]{'\"'});
                    }
                }

                if (mimeBoundary == null)
                    return mimeBoundary;

                // Prepend the boundary with two dashes, which is what we'll see in
                //  the body of a message.
                mimeBoundary = "--" + mimeBoundary;
                return mimeBoundary;
            }
        }


        /// <summary>Returns the headers from the input stream.</summary>
        public NameValueCollection Headers
        {
            get {
                if (this.headers == null)
                    this.headers = Header.ParseHeaders( inputStream );

                return this.headers;
            }
        }


        /// <summary>Returns a collection of parts we have already populated.</summary>
        public ICollection LoadedParts
        {
            get {
                return this.parts.Values;
            }
        }


        /// <summary>Returns an enumerable collection of parts this object is
        ///  keeping track of but has not yet read from the underlying media.</summary>
        public UnloadedPartsEnumerable UnloadedParts
        {
            get {
                return new UnloadedPartsEnumerable( this );
            }
        }


        /// <summary>Returns an IEnumerator over the parts that have not been read.</summary>
        public IEnumerator UnloadedPartsEnumerator
        {
            get
            {
                if (unloadedPartEnumerator == null)
                    unloadedPartEnumerator = new PartEnumerator( this,
                                                         inputStream,
                                                         MIMEBoundary,
                                                         MyContent.HasContentLength ? MyContent.ContentLength : -1 );
                return unloadedPartEnumerator;
            }
        }


        /// <summary>Returns an enumerator over all MIMEParts we know about.</summary>
        public IEnumerator GetEnumerator()
        {
            allPartsEnumerator = new AllPartsEnumerator( this );

            return allPartsEnumerator;
        }


        /// <summary>Returns the "value" of the part at the given part name, or
        ///  null if no such part could be found.</summary>
        public String ValueOf( String partName )
        {
            MIMEPart part = this[partName];
            
            if (part == null)
                return null;

            return part.Value;
        }


        /// <summary>Returns the part with the given name, or null if no such part
        ///  could be found. The name is the content-disposition element's name,
        ///  not the parsey thing from the content-type header.</summary>
        public MIMEPart this[String name]
        {
            get {
                String searchname = name.ToLower();

                lock (parts) {
                    if (!parts.ContainsKey(searchname))
                    {
                        /* Populate lazily, as they ask for parts. This means even
                         * getting one is an O(N) operation, but what can you do? */
                        foreach (MIMEPart part in UnloadedParts)
                        {
                            if (part.Name == null)
                                continue;

                            if (part.Name.ToLower() == searchname)
                                return part;
                        }
                    }

                    return (MIMEPart)parts[searchname];
                }
            }

            set {
                MIMEPart part = value;

                if (name == null)
                    return;

                parts[name.ToLower()] = part;
            }
        }


    }
}
