/*
 * Reads one part of a multipart form. The constructor parses the MIME headers from the stream at
 * once and takes the field name from the Content-Disposition header. Content reads the same stream
 * later, on first access, and caches the string.
 */
using System;
using System.Collections.Specialized;
using System.IO;

using Parts.IO;

namespace Parts.Text.MIME.Parser {
	public class FormData {
		/// <summary>
		/// Name of the MIME form field
		/// </summary>		
		private string name;
		/// <summary>
		/// Content disposition of the MIME form field (usually "form-data")
		/// </summary>
		private string cdisp;
		/// <summary>
		/// Full list of MIME headers for the form data
		/// </summary>
		private NameValueCollection headers;
		/// <summary>
		/// Stream containing the content
		/// </summary>
		private Stream s;

		public string Name {
			get { return name; }
		}
		
		public string ContentDisposition {
			get { return cdisp; }
		}

		public NameValueCollection Headers {
			get { return headers; }
		}

		private string content=null;

		public string Content {
			get {
				// The lock makes the stream be read at most once when callers access Content
				// concurrently; later calls return the cached string.
				lock(this) {
					if (content==null)
						content=StreamUtil.StreamToString(s);
				}
				return content;
			}
		}

		public FormData(Stream s) {
			this.s=s;
			Parse(s);
		}

		public void Parse(Stream s) {
			headers = Header.ParseHeaders(s);
			cdisp=headers[Header.CONTENT_DISPOSITION];
			// Without a disposition header, Name and ContentDisposition stay null.
			if (cdisp==null) return;
			string[] pieces=cdisp.Split(';');
			if (pieces.Length<2)
				throw new Exception("Bad form data: expected disposition line for form-data");
			// The first piece must equal "form-data" exactly. For "form-data; name=x", pieces[1]
			// is " name=x", which splits into " name" and "x", so name becomes "x".
			if (pieces[0]=="form-data") {
				string cdattrs=pieces[1];
				string[] cdattrpieces=cdattrs.Split('=');
				if (cdattrpieces.Length<2)
					throw new Exception("Bad form data: expected name=...");
				name=cdattrpieces[1].Trim('"');
			}

		}




	}
}
