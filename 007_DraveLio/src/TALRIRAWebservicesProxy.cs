using System.Net;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace DraveLio
{
	/// <summary>
	/// Proxy handler that keeps the HTTP request and response of the last SOAP call
	/// and records their headers.
	/// </summary>
	public class TALRIRAWebservicesProxy : TALRIRAApiWebservicesHandler
	{

		// *************************************
		// Constructors
		// *************************************
		//

		/// <summary>
		/// Constructor with default URL of device
		/// </summary>
		/// <param name="address">Address of the Server</param>
		public TALRIRAWebservicesProxy(string address) : base(address)
		{
		}

		protected static HttpWebRequest webRequest = null;
		protected static HttpWebResponse webResponse = null;
		public static HttpWebRequest WebRequest {
			get {return webRequest;}
			set {webRequest = value; processWebRequest();}
		}
		public static HttpWebResponse WebResponse
		{
			get {	return webResponse;}
			set {	webResponse = value; processResponseHeaders();	}
		}
		public static void processWebRequest()
		{
			requestHeaders = new Pair[webRequest.Headers.Count];
			for(int i = 0; i < webRequest.Headers.Count; i++)
				requestHeaders[i] =new Pair(webRequest.Headers.GetKey(i),webRequest.Headers.Get(i));
		}
		public override void processWebResponse()
		{
			processResponseHeaders();
		}
		public static void processResponseHeaders()
		{
			if (webResponse != null)
			{
				responseHeaders = new Pair[webResponse.Headers.Count];
				for(int i = 0; i < webResponse.Headers.Count; i++)
					responseHeaders[i] =new Pair(webResponse.Headers.GetKey(i),webResponse.Headers.Get(i));
			}
		}

		// Each async call passes its own delegates as the proxy's userState, {success, failure}.
		protected static object callback_success(System.ComponentModel.AsyncCompletedEventArgs ev) {
			return ((object[])ev.UserState)[0];
		}
		protected static CallbackFailure callback_failure(System.ComponentModel.AsyncCompletedEventArgs ev) {
			return (CallbackFailure)((object[])ev.UserState)[1];
		}
	}
}
