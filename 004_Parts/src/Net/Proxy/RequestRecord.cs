using System;
using System.Collections.Specialized;
using System.IO;
using System.Text;

namespace Parts.Net.Proxy
{
   /// <summary>
   /// Summary description for RequestRecord.
   /// </summary>
   public class RequestRecord 
   {
      private string method;
      private NameValueCollection headers = new NameValueCollection();
      
      string contentType;
      MemoryStream body;

      /// <summary>
      /// Gets or sets the method.
      /// </summary>
      /// <value>The method.</value>
      public string Method
      {
         get
         {
            return this.method;
         }
         set
         {
            this.method = value;
         }
      }

      /// <summary>
      /// Gets or sets the headers.
      /// </summary>
      /// <value>The headers.</value>
      public NameValueCollection Headers
      {	
         get
         {
            return this.headers;
         }
         set
         {
            this.headers = value;
         }
      }
      /// <summary>
      /// Gets or sets the body.
      /// </summary>
      /// <value>The body.</value>
      public MemoryStream Body
      {
         get 
         { 
            return body; 
         }
         set
         {
            body = value;
         }
      }

      Uri url;
      /// <summary>
      /// Gets or sets the URL.
      /// </summary>
      /// <value>The URL.</value>
      public Uri Url
      {
         get
         {
            return url;
         }
         set
         {
            url = value;
         }
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="RequestRecord"/> class.
      /// </summary>
      /// <param name="request">The request.</param>
      public RequestRecord( IHttpRequest request ) : this( request, null )
      {
         this.url = request.Url;
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="RequestRecord"/> class.
      /// </summary>
      /// <param name="request">The request.</param>
      /// <param name="body">The body.</param>
      public RequestRecord( IHttpRequest request, MemoryStream body )
      {
         this.method = request.HttpMethod;
         this.headers.Add( request.Headers );
         this.contentType = request.ContentType;
         this.url = request.Url;
         this.body = body;
         if( this.body != null )
            this.body.Seek( 0, SeekOrigin.Begin );
      }

      /// <summary>
      /// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
      /// </summary>
      /// <returns>A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.</returns>
      public override string ToString()
      {
         StringBuilder sb = new StringBuilder();
         sb.Append( "Request " );
         sb.Append( this.url );
         sb.Append( " \n" );
         foreach( string i in this.Headers )
         {
            sb.Append( i );
            sb.Append( ": " );
            sb.Append( this.Headers[i] );
            sb.Append( " " );
         }
         sb.Append( " " );

         if( this.body != null && this.body.Length > 0 )
            sb.Append( "Has body data of length " + this.body.Length );
         else
            sb.Append( "No body data" );

         return sb.ToString();
      }
   }
}
