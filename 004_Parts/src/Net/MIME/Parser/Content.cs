/*
 * Gives typed, lazily cached access to a MIME part's Content-Type and Content-Length values, read
 * from the header collection passed in.
 */
using System;
using System.Collections.Specialized;

namespace Parts.Net.MIME.Parser
{
	public class Content 
	{
        private NameValueCollection headers = null;
        
        /// <summary>
        /// -1 marks a length not yet parsed; a parsed value of zero or more is then cached.
        /// </summary>
        private int contentLength = -1;
        private string contentType = null;

		public Content( NameValueCollection headers)
		{
            this.headers = headers;
		}

        public String ContentType
        {
            get
            {
                // A missing header leaves contentType null, so the lookup repeats on each call.
                if(contentType == null)
                    contentType = headers[Header.CONTENT_TYPE];
                return contentType;
            }
        }

        public bool HasContentLength
        {
            get { return headers[Header.CONTENT_LENGTH] != null; }
        }

        public int ContentLength
        {
            get
            {
                if (contentLength < 0)
                {
                    string contentLengthString = headers[Header.CONTENT_LENGTH];
                    // Throws if the header is absent or not an integer, so callers check
                    // HasContentLength first.
                    contentLength = int.Parse(contentLengthString);
                }
                return contentLength;
            }
        }
	}
}
