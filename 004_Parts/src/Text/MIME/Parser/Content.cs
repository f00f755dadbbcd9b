/*
 * Wraps the header collection of a MIME part and reads Content-Type and Content-Length from it on
 * first access, caching the results.
 */
using System;
using System.Collections.Specialized;

namespace Parts.Text.MIME.Parser
{
    public class Content
    {
        private NameValueCollection headers = null;
        public Content(NameValueCollection headers)
        {
            this.headers = headers;
        }

        /// <summary>
        /// -1 marks the length as not yet parsed.
        /// </summary>
        private int contentLength = -1;
        private string contentType = null;

        public string ContentType
        {
            get
            {
                // A missing header stays null, so the lookup repeats on every access.
                if (this.contentType == null)
                    this.contentType = this.headers[Header.CONTENT_TYPE];
                return this.contentType;
            }
        }

        public bool HasContentLength { get { return this.headers[Header.CONTENT_LENGTH] != null; } }

        /// <summary>
        /// Int32.Parse throws when the header is missing or not a number, so check HasContentLength
        /// first; a parsed zero is cached, but a negative value is parsed again each time.
        /// </summary>
        public int ContentLength
        {
            get
            {
                if (this.contentLength < 0)
                {
                    string sContentLength = this.headers[Header.CONTENT_LENGTH];
                    this.contentLength = Int32.Parse(sContentLength);
                }

                return this.contentLength;
            }
        }
    }
}
