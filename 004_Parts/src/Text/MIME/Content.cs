/*
 * Turns a part's header collection into content type, transfer encoding and length, plus the name,
 * charset and boundary parameters of Content-Type, using the Header helpers. Without a
 * Content-Type header the constructor stops early, which leaves even a present transfer encoding
 * or length unset. MIMEPart reads HasContentLength and ContentLength to end byte-wise saves and to
 * size progress totals.
 */
using System;
using System.Collections.Specialized;
using System.Management;

namespace Parts.Text.MIME
{
	/// <summary>
	/// Summary description for Content.
	/// </summary>
	public class Content
	{
		/// <summary>
		/// NameValueCollection
		/// </summary>
		/// <param name="headers"></param>
		public Content(NameValueCollection headers)
		{
			string[] contentType = Header.GetHeaderValueParts( headers[Header.CONTENT_TYPE] );
			string[] contentTransferEncoding = Header.GetHeaderValueParts( headers[Header.CONTENT_TRANSFER_ENCODING] );
			string[] contentLength = Header.GetHeaderValueParts( headers[Header.CONTENT_LENGTH] );
			
			// Each parts array is null-checked, which treats the header as missing.
			if( contentType == null )
				return;

			// The first part is the type itself; parameters follow from index 1.
			ContentType = contentType[0];
			
			for( int i = 1; i < contentType.Length; i++ )
			{
				string[] kv = Header.SplitKeyVal(contentType[i]);
				// Parts that do not split into a key and a value are skipped; unknown keys are
				// ignored, and a repeated key overwrites the earlier one.
				if( kv == null ) continue;
				switch( kv[0] )
				{
					case Header.ATTR_NAME:
						FileName = kv[1];
						break;
					case Header.ATTR_CHARSET:
						Charset = kv[1];
						break;
					case Header.ATTR_BOUNDARY:
						Boundary = kv[1];
						break;
				}
			}

			if( contentTransferEncoding != null )
				ContentTransferEncoding = contentTransferEncoding[0];

			if( contentLength != null )
				ContentLength = Convert.ToInt64( contentLength[0] );
		}

		/// <summary>
		/// ContentType
		/// </summary>
		public string ContentType
		{
			get{ return contentType; }
			set{ contentType = value; }
		}

		/// <summary>
		/// ContentTransferEncoding
		/// </summary>
		public string ContentTransferEncoding
		{
			get{ return contentTransferEncoding; }
			set{ contentTransferEncoding = value; }
		}

		/// <summary>
		/// FileName
		/// </summary>
		public string FileName
		{
			get{ return fileName; }
			set{ fileName = value; }
		}

		/// <summary>
		/// Charset
		/// </summary>
		public string Charset
		{
			get{ return charset; }
			set{ charset = value; }
		}

		/// <summary>
		/// Boundary
		/// </summary>
		public string Boundary
		{
			get{ return boundary; }
			set{ boundary = value; }
		}

		/// <summary>
		/// HasContentLength
		/// </summary>
		public bool HasContentLength
		{
			get{ return hasContentLength; }
		}

		/// <summary>
		/// ContentLength
		/// </summary>
		public long ContentLength
		{
			get{ return contentLength; }
			set
			{
				// Any value, even 0, marks the length as present, and nothing resets the flag.
				hasContentLength = true;
				contentLength = value;
			}
		}

		private string contentType;
		private string contentTransferEncoding;
		private long contentLength;
		private string fileName;
		private string charset;
		private string boundary;
		private bool hasContentLength;
	}

}
