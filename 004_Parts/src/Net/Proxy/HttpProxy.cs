/*
 * Relays client HTTP traffic to its destination and copies the answer back, reporting each
 * exchange to registered handlers as a ProxyRecord. HandleRequest is the entry point: it refuses
 * requests that carry the proxy's own ID header and sends CONNECT to TryHandleHttpsRequest and all
 * other methods to TryHandleHttpRequest. Any escaped exception becomes an error response. Plain
 * HTTP goes Record, then MakeUpstreamRequest (URL mapping, header copy, upstream proxy choice,
 * body tee), then SendDownstreamResponse and the final Record, calling Notify at each state
 * change. CONNECT opens a raw socket to the host or to an upstream proxy, and ReqForwarder relays
 * bytes both ways until either side closes.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Web;

using Parts.Log;
using Parts.Net;
using Parts.IO;

namespace Parts.Net.Proxy
{
	public class HttpProxy : IContentHandler, IHttpProxy
	{
		/// <summary>
		/// Supplies extra headers that CopyRequestHeaders appends to every outgoing upstream
		/// request, after the copied client headers.
		/// </summary>
		public delegate NameValueCollection AddHeaders();
		/// <summary>
		/// Every forwarded request is stamped with this header. An incoming request that already
		/// carries it has come back through this proxy, so HandleRequest rejects it as a loop.
		/// </summary>
		private const string WELVERO_PROXY_HEADER = "WELVEROHttpProxyID";


		// ------------------ To be injected  ----------------------

		private IHttpProxyConfig proxyConfig;

		/// <summary>
		/// The setter copies IgnoreUpstreamProxy and ExpireResponses from the config into fields
		/// once. Later changes to the config object are not seen unless it is assigned again. A
		/// null config keeps the old field values.
		/// </summary>
		public IHttpProxyConfig ProxyConfig
		{
			get { return proxyConfig; }
			set {
				proxyConfig = value;
				if (proxyConfig != null)
				{
					ignoreUpstreamProxy = proxyConfig.IgnoreUpstreamProxy;
					expireResponses = proxyConfig.ExpireResponses;
				}
			}
		}

		/// <summary>
		/// Both values are kept as strings. SetUpstreamProxy parses the port with Int32.Parse
		/// whenever a host is set, so set both together with a numeric port.
		/// </summary>
		private string upstreamProxyHost = null;
		private string upstreamProxyPort = null;
		/// <summary>
		/// A single collection holding the loop-detection header, returned to every request by
		/// ProxyIdHeaderAdder.
		/// </summary>
		NameValueCollection proxyID = new NameValueCollection();
		private WebServer.RequestHandler requestHandler;
		private Dictionary<string, string> rules = new Dictionary<string, string>();
		/// <summary>
		/// Holds the combined handlers invoked by Notify and Record. It is replaced lock-free by
		/// the NewProxyRecordEvent accessors.
		/// </summary>
		private ProxyRecordChanged bo = null;
		/// <summary>
		/// Holds the handlers fired by the Port setter. It is replaced lock-free by the
		/// ProxyChangedEvent accessors.
		/// </summary>
		private ProxyChanged bp = null;
		private Logger log;
		private bool ignoreUpstreamProxy;
		private bool expireResponses;
		private List<AddHeaders> headerAdders = new List<AddHeaders>();

		/// <summary>
		/// Builds a proxy with no owned server, so Stop does nothing. Port stays null, so ProxyIsUs
		/// cannot match until Port is set.
		/// </summary>
		public HttpProxy(Logger log, IHttpProxyConfig proxyConfig): this(log, proxyConfig, null)
		{
			this.port = null;
		}

		/// <summary>
		/// The ID header adder is registered here, so it runs before any adder added later through
		/// RegisterHeaderAdder.
		/// </summary>
		public HttpProxy(Logger log, IHttpProxyConfig proxyConfig, IWebServer server)
		{
			this.ProxyConfig = proxyConfig;
			this.log = log;
			this.server = server;

			requestHandler = new WebServer.RequestHandler(HandleRequest);
			 
			proxyID.Add(WELVERO_PROXY_HEADER, "outgoing request");
			headerAdders.Add(new AddHeaders(ProxyIdHeaderAdder));
		}


		public string UpstreamProxyHost
		{
			get { return upstreamProxyHost; }
			set { upstreamProxyHost = value; }
		}

		public string UpstreamProxyPort
		{
			get { return upstreamProxyPort; }
			set { upstreamProxyPort = value; }
		}

		public bool IgnoreUpstreamProxy
		{
			get { return ignoreUpstreamProxy; }
			set { ignoreUpstreamProxy = value; }
		}

		private NameValueCollection ProxyIdHeaderAdder()
		{
			return proxyID;
		}

		private IWebServer server;
		private string port;

		/// <summary>
		/// Setting the port notifies the ProxyChanged handlers with this proxy.
		/// </summary>
		public string Port
		{
			get
			{
				return port;
			}
			set
			{
				port = value;
				if (bp != null)
					bp(this);
			}
		}

		/// <summary>
		/// Start only logs and Stop only stops the injected server; listening is set up by whoever
		/// owns the server.
		/// </summary>
		public void Stop()
		{
			if (server != null)
				server.Stop();
		}

		public void Start()
		{
			log.LogInfo(Verbosity.Terse, "HTTP proxy server started");
		}

		public void RegisterHeaderAdder(AddHeaders headerAdder)
		{
			headerAdders.Add(headerAdder);
		}

		private void Log(Uri dest, HttpWebRequest proxyRequest, HttpWebResponse proxyRsp)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("RESPONSE ");
			sb.Append(proxyRsp.ContentLength);
			sb.Append(" bytes ");
			sb.Append(proxyRsp.StatusCode);
			sb.Append(" ");
			sb.Append(dest);
			log.LogInfo(Verbosity.Talkative, sb.ToString());
		}

		/// <summary>
		/// Copies the client body to the upstream request through a TeeStream that also fills a
		/// MemoryStream. The copy is rewound so the record can read it from the start. When the
		/// length is 0 it returns null and never opens the request stream. Headers must already be
		/// on proxyRequest, because GetRequestStream fixes them.
		/// </summary>
		private MemoryStream FilterInputStreams(IHttpRequest request, HttpWebRequest proxyRequest)
		{
			if (request.ContentLength64 == 0)
				return null;
			MemoryStream responseBody = new MemoryStream();
			TeeStream tee = new TeeStream(request.InputStream, responseBody);
			
			IFilter filter = new PassThroughFilter();
			Stream proxyReqStream = proxyRequest.GetRequestStream();
			filter.Run(request.ContentLength64, tee, proxyReqStream);
			proxyReqStream.Close();
			
			responseBody.Seek(0, SeekOrigin.Begin);

			return responseBody;
		}

		/// <summary>
		/// Mirrors FilterInputStreams for the response: the upstream body goes to the client and is
		/// teed into a rewound MemoryStream. Reads and writes use 5-second timeouts where the
		/// streams support them. It returns null for a zero length or an unreadable stream.
		/// </summary>
		private MemoryStream FilterOutputStreams(IHttpResponse proxyRsp, IHttpResponse response)
		{
			if ( proxyRsp.ContentLength64 == 0 ) 
			{
				response.OutputStream.Flush();
				return null;
			}

			MemoryStream responseBody = new MemoryStream();
			Stream proxyRspStream = proxyRsp.OutputStream;
			if (!proxyRspStream.CanRead)
				return null;
			if (proxyRspStream.CanTimeout)
				proxyRspStream.ReadTimeout = 5000;
			TeeStream tee = new TeeStream(proxyRspStream, responseBody);
			
			IFilter filter = new PassThroughFilter();
			Stream respStream = response.OutputStream;
			if (respStream.CanTimeout)
				respStream.WriteTimeout = 5000;
			filter.Run(proxyRsp.ContentLength64, tee, respStream);
			response.OutputStream.Flush();
			responseBody.Seek(0, SeekOrigin.Begin);

			return responseBody;
		}


		public WebServer.RequestHandler RequestHandler
		{
			get { return requestHandler; }
		}

		/// <summary>
		/// Adapts HttpListener objects to the IHttpRequest/IHttpResponse wrappers so the same logic
		/// serves both servers.
		/// </summary>
		public void HandleRequest(HttpListenerRequest request, HttpListenerResponse response)
		{
			HandleRequest(new WrappedHttpListenerRequest(request), new WrappedHttpListenerResponse(response));
		}

		/// <summary>
		/// The null checks come before any dereference, so malformed input ends in ResponseError
		/// instead of escaping. If writing that error also fails, it is only logged.
		/// </summary>
		public void HandleRequest(IHttpRequest request, IHttpResponse response)
		{
			try
			{
				if (request == null)
					throw new Exception("Null request object");
				if (response == null)
					throw new Exception("Null response object");
				if (request.Headers == null)
					throw new Exception("Null request headers object");
				if (request.Headers[WELVERO_PROXY_HEADER] != null)
					throw new Exception("Received a proxy request from ourselves indicating a loop in the request stream");
				// CONNECT needs a raw byte tunnel; every other method is forwarded as a parsed
				// HttpWebRequest.
				if (request.HttpMethod.ToUpper() == "CONNECT")
					TryHandleHttpsRequest(request, response);
				else
					TryHandleHttpRequest(request, response);

			}
			catch (Exception ex)
			{
				try
				{
					ResponseError(ex, request, response);
				}
				catch (Exception rex)
				{
					log.LogError(rex, "Could write error response for exception " + ex);
				}
			}
		}


		/// <summary>
		/// HttpWebRequest rejects many standard headers in Headers.Add, so those are mapped onto
		/// its typed properties. Host is skipped because the request derives it from its URI, and
		/// Expect is dropped. A malformed Date or If-Modified-Since makes DateTime.Parse throw.
		/// That exception leaves MakeUpstreamRequest and becomes a 501 in TryHandleHttpRequest.
		/// </summary>
		private void CopyRequestHeaders(IHttpRequest request, HttpWebRequest proxyRequest)
		{
			proxyRequest.Method = request.HttpMethod;
			proxyRequest.ProtocolVersion = request.ProtocolVersion;
			string sC;
			foreach (string h in request.Headers.Keys)
			{
				sC = request.Headers[h];
				switch (h.ToLower())
				{
					case "proxy-connection":
					case "connection":
						proxyRequest.KeepAlive = (request.Headers[h].ToLower() == "keep-alive");
						continue;
					case "content-length":
						proxyRequest.ContentLength = request.ContentLength64;
						continue;
					case "content-type":
						proxyRequest.ContentType = request.ContentType;
						continue;
					case "accept":
						proxyRequest.Accept = request.Headers[h];
						continue;
					case "if-modified-since":
						proxyRequest.IfModifiedSince = DateTime.Parse(sC);
						continue;
					case "host":	// Ignore this header and add the normal host header
						continue;
					case "user-agent":
						proxyRequest.UserAgent = sC;
						continue;
					case "referer":
						proxyRequest.Referer = request.Headers[h];
						continue;
					case "expect":
						continue;
					case "keep-alive":
						proxyRequest.KeepAlive = ( request.Headers[h].ToLower() == "true" );
						continue;
					case "transfer-encoding":
						proxyRequest.SendChunked = sC.ToLower().Contains("chunked");
						continue;
					case "date":
						proxyRequest.Date = DateTime.Parse(sC);
						continue;
					case "range":
						// "bytes=100-" splits into ["100", ""] and gives AddRange(100), meaning
						// from 100 to the end. "bytes=100-199" gives AddRange(100, 199). A value
						// with no '-' leaves r with one element and r[1] throws.
						string[] r = sC.Substring(sC.IndexOf('=') + 1).Split('-');
						if (r[1].Trim() == "") proxyRequest.AddRange(long.Parse(r[0]));
						else proxyRequest.AddRange(long.Parse(r[0]), long.Parse(r[1]));
						continue;
					default:
						proxyRequest.Headers.Add(h, request.Headers[h]);
						break;
				}
			}

			// Each adder's whole collection is added, including the loop-detection header.
			foreach (AddHeaders handler in headerAdders)
				proxyRequest.Headers.Add(handler());
		}


		/// <summary>
		/// Content-Length, Content-Type, Transfer-Encoding and Keep-Alive are set through typed
		/// response properties; other headers are copied verbatim. Transfer-Encoding enables
		/// chunking only when it equals "chunked" ignoring case.
		/// </summary>
		private void CopyResponseHeaders(IHttpResponse proxyRsp, IHttpResponse response)
		{
			response.ProtocolVersion = proxyRsp.ProtocolVersion;
			string val;
			foreach (string h in proxyRsp.Headers.Keys)
			{
				val = proxyRsp.Headers[h];
				switch (h.ToLower())
				{
					case "transfer-encoding":
						response.SendChunked = ( val.ToLower() == "chunked" );
						continue;
					case "content-length":
						response.ContentLength64 = proxyRsp.ContentLength64;
						continue;
					case "content-type":
						response.ContentType = proxyRsp.ContentType;
						continue;
					case "keep-alive":
						response.KeepAlive = (proxyRsp.Headers[h].ToLower() == "true");
						continue;
					case "host":	// Ignore this header and add the normal host header
						continue;
					default:
						response.Headers.Add(h, val);
						break;
				}
			}

			// When configured, no-cache and an expired Expires overwrite whatever the upstream
			// sent, so clients refetch each time.
			if (expireResponses)
			{
				response.Headers["Cache-Control"] = "no-cache";
				response.Headers["Expires"] = "0";
			}
		}

		/// <summary>
		/// The StreamWriter is flushed but not disposed, so the response stream stays open for the
		/// caller to close.
		/// </summary>
		private void WriteException(Exception ex, Stream strm)
		{
			if (ex == null)
				return;
			StreamWriter sw = new StreamWriter(strm);
			WriteException(ex, sw);
			sw.Flush();
			strm.Flush();
		}

		/// <summary>
		/// Writes the message and stack trace, then recurses into each inner exception below a
		/// separator line, outermost first.
		/// </summary>
		private void WriteException(Exception ex, StreamWriter sw)
		{
			if (ex == null)
				return;

			sw.WriteLine(ex.Message);
			sw.WriteLine(ex.StackTrace);

			if (ex.InnerException != null)
			{
				sw.WriteLine("--------------INNER EXCEPTION-------------");
				WriteException(ex.InnerException, sw);
			}
		}

		/// <summary>
		/// Errors while reporting an error are logged here and not rethrown, so HandleRequest's own
		/// catch is only a last resort.
		/// </summary>
		private void ResponseError(Exception ex, IHttpRequest request, IHttpResponse response)
		{
			try
			{
				TryResponseError(ex, request, response);
				response.Close();
			}
			catch (Exception ex2)
			{
				log.LogError(ex2, "Cannot write exception to response");
			}
		}

		/// <summary>
		/// Timeout gives 504, ConnectFailure 503, RequestCanceled 500, and UnknownError and
		/// ReceiveFailure 502. Every other status, including the listed SendFailure,
		/// PipelineFailure and ProxyNameResolutionFailure, falls through to 502.
		/// </summary>
		private HttpStatusCode MapStatus(WebExceptionStatus webStatus)
		{
			switch(webStatus)
			{
				case WebExceptionStatus.Timeout: return HttpStatusCode.GatewayTimeout;
				case WebExceptionStatus.UnknownError: return HttpStatusCode.BadGateway;
				case WebExceptionStatus.RequestCanceled: return HttpStatusCode.InternalServerError;
				case WebExceptionStatus.ReceiveFailure: return HttpStatusCode.BadGateway;
				case WebExceptionStatus.ConnectFailure: return HttpStatusCode.ServiceUnavailable;
				case WebExceptionStatus.SendFailure:
				case WebExceptionStatus.PipelineFailure:
				case WebExceptionStatus.ProxyNameResolutionFailure:
					break;
			}
			return HttpStatusCode.BadGateway;
		}

		/// <summary>
		/// A non-web exception gives 500. A WebException gives the mapped code, with the enum name
		/// (for example "Timeout") as the description. The full exception text goes in the body.
		/// </summary>
		private void TryResponseError(Exception ex, IHttpRequest request, IHttpResponse response)
		{
			log.LogError(ex, "Proxy request to " + request.RawUrl + " failed");

			WebException wex = ex as WebException;
			if (wex == null)
			{
				response.StatusCode = 500;
				response.StatusDescription = "Internal Server Error";
			}
			else
			{
				response.StatusCode = (int)MapStatus(wex.Status);
				response.StatusDescription = wex.Status.ToString();
			}

			WriteException(ex, response.OutputStream);
			response.Close();
		}

		/// <summary>
		/// The CONNECT target arrives as "host:port": "example.com:443" gives host "example.com"
		/// and port 443. A bad port is answered with an error here. A target with no colon makes
		/// hostAndPort[1] throw, and HandleRequest catches that.
		/// </summary>
		public void TryHandleHttpsRequest(IHttpRequest request, IHttpResponse response)
		{
			string[] hostAndPort = request.RawUrl.Split(':');
			string host = hostAndPort[0];
			string portStr = hostAndPort[1];
			int port = -1;
			try
			{
				port = Int32.Parse(portStr);
			}
			catch (FormatException ex)
			{
				ResponseError(ex, request, response);
				return;
			}

			Socket server = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.IP);
			UriBuilder dest = new UriBuilder("https", host, port);
			// The system proxy settings are consulted for the https destination. A bypassed
			// destination comes back as the destination URI itself.
			Uri proxyUrl = WebRequest.DefaultWebProxy.GetProxy(dest.Uri);

			// The tunnel goes through an upstream proxy only when upstream use is enabled, the
			// system proxy is not this proxy, and either an explicit UpstreamProxyHost is set or
			// the system returned a different URI. An explicit host and port override the system's
			// values.
			if (!IgnoreUpstreamProxy && !ProxyIsUs(proxyUrl) && (UpstreamProxyHost != null || proxyUrl != dest.Uri))
			{
				// We have an upstream proxy
				string upstreamHost = (UpstreamProxyHost == null) ? proxyUrl.Host : UpstreamProxyHost;
				int    upstreamPort = (UpstreamProxyPort == null) ? proxyUrl.Port : Int32.Parse(UpstreamProxyPort);

				// Everything goes to the proxy, including http if configured
				Stream clientInputStream = request.InputStream;
				server.Connect(upstreamHost, upstreamPort);
				NetworkStream netStream = new NetworkStream(server);
				StreamWriter writer = new StreamWriter(netStream);
				// Replays the client's CONNECT line and headers unchanged, e.g. "CONNECT
				// example.com:443 HTTP/1.1". No 200 is written here; the upstream proxy's own
				// reply reaches the client through the relay.
				writer.Write(request.HttpMethod); writer.Write(" ");
				writer.Write(request.RawUrl); writer.Write(" ");
				writer.Write("HTTP/"); writer.WriteLine(request.ProtocolVersion.ToString(2));
				foreach (string headerKey in request.Headers.Keys)
				{
				    writer.Write(headerKey); writer.Write(": ");
				    writer.WriteLine(request.Headers[headerKey]);
				}
				writer.WriteLine("");
				writer.Flush();
				netStream.Flush();

			}
			else
			{
				// We should not use an upstream proxy, so connect directly to the host
				server.Connect(host, port);

				// Tell the client we're ready
				response.StatusCode = 200;
				// With a direct connection the proxy answers the CONNECT itself with an empty 200.
				// The flush sends it before the tunnel starts.
				response.ContentLength64 = 0;
				response.ProtocolVersion = new Version(1, 1);
				response.StatusDescription = "Connection established";
				response.Headers["Proxy-Agent"] = "WELVERO HTTPS Proxy Server";
				response.OutputStream.Flush();
			}

			// The tunnel needs the raw client socket, so the request and response here must be the
			// bare-metal types.
			BareMetalHttpResponse bmResponse = response as BareMetalHttpResponse;
			ReqForwarder f = new ReqForwarder(log, bmResponse.Sock, ((IPEndPoint)bmResponse.Sock.RemoteEndPoint).Address.ToString(), server, dest.Uri);
			f.Forward();
			// Blocks this handler thread until ReqForwarder.Close signals that either side ended
			// or failed. Only then are the server socket and client connection closed.
			f.WaitHandle.WaitOne();
			server.Close();

			(request as BareMetalHttpRequest).Context.Connection.Close();
		}

		/// <summary>
		/// The new record is sent to the handlers at once, so they see the request before any
		/// upstream work starts.
		/// </summary>
		private ProxyRecord Record(IHttpRequest request)
		{
			RequestRecord rreq = new RequestRecord(request);
			ProxyRecord proxyRecord = new ProxyRecord(rreq);
			if (bo != null)
			{
				bo(proxyRecord);
			}

			return proxyRecord;
		}

		private bool ProxyIsUs(Uri purl)
		{
			return (purl == null) ? false : ((purl.Port.ToString() == Port) && (purl.Host == "localhost" || purl.Host == "127.0.0.1"));
		}

		private void SetUpstreamProxy(HttpWebRequest proxyRequest)
		{
			if (ignoreUpstreamProxy || proxyRequest.RequestUri.Host == "localhost" || proxyRequest.RequestUri.Host == "127.0.0.1" || proxyRequest.RequestUri.Host.StartsWith("192.168.") || proxyRequest.RequestUri.Host.StartsWith("10."))
			{
				proxyRequest.Proxy = new WebProxy();
			}
			else if (UpstreamProxyHost != null)
			{
				proxyRequest.Proxy = new WebProxy(UpstreamProxyHost, Int32.Parse(UpstreamProxyPort));
			}
			else
			{
				Uri actualProxy = proxyRequest.Proxy.GetProxy(proxyRequest.RequestUri);
				if (ProxyIsUs(actualProxy))
					proxyRequest.Proxy = new WebProxy();
			}
		}

		/// <summary>
		/// Dictionary.Add throws ArgumentException when the same fromUrl is mapped twice.
		/// </summary>
		public void Map(string fromUrl, string toUrl)
		{
			rules.Add(fromUrl, toUrl);
		}

		private Uri Map(Uri fromUri)
		{
			string fromUrl = fromUri.AbsoluteUri;
			if (rules.ContainsKey(fromUrl))
				return new Uri(rules[fromUrl]);

			foreach (var fromKey in rules.Keys)
			{
				if (fromUrl.StartsWith(fromKey))
				{
					string toKey = rules[fromKey];
					return new Uri(toKey);
				}
			}

			return fromUri;
		}

		/// <summary>
		/// Auto-redirect is off so 3xx responses reach the client. KeepAlive is forced false after
		/// the header copy, overriding the client's Connection value. Only methods other than GET
		/// and HEAD send a body.
		/// </summary>
		private HttpWebResponse MakeUpstreamRequest(ProxyRecord proxyRecord, IHttpRequest request)
		{
			Uri mappedUrl = Map(request.Url);
			HttpWebRequest proxyRequest = (HttpWebRequest)WebRequest.Create(mappedUrl);
			proxyRequest.Timeout = TimeoutMS;
			proxyRequest.AllowAutoRedirect = false;
			CopyRequestHeaders(request, proxyRequest);
			proxyRequest.KeepAlive = false;
			SetUpstreamProxy(proxyRequest);

			HttpWebResponse proxyRsp = null;
			try
			{
				MemoryStream requestBody = null;
				if (request.HttpMethod.ToLower() != "get" && request.HttpMethod.ToLower() != "head")
					requestBody = FilterInputStreams(request, proxyRequest);
				proxyRecord.Request.Body = requestBody;
				proxyRsp = (HttpWebResponse)proxyRequest.GetResponse();
				proxyRecord.State = ProxyRecord.StateEnum.UpstreamRequestMade;
				Notify(proxyRecord);
			}
			catch (WebException wex)
			{
				// HttpWebRequest throws WebException for 4xx/5xx statuses but attaches the
				// response. That case carries on as a normal received response and is relayed to
				// the client. Without a response, the result is recorded, handlers are notified
				// and the exception is rethrown.
				proxyRsp = (HttpWebResponse)wex.Response;
				proxyRecord.Error = wex;
				if (wex.Status == WebExceptionStatus.Timeout)
					proxyRecord.Result = ProxyRecord.ResultEnum.TimedOut;
				if (proxyRsp == null)
				{
					if (wex.Status != WebExceptionStatus.Timeout)
						proxyRecord.Result = ProxyRecord.ResultEnum.BadUpstreamRequest;
					Notify(proxyRecord);
					throw;
				}
			}
			proxyRecord.State = ProxyRecord.StateEnum.UpstreamResponseReceived;

			proxyRecord.UpstreamResponse = new ResponseRecord(new WrappedWebRequest(proxyRequest), new WrappedWebResponse(proxyRsp), null);
			Notify(proxyRecord);
			return proxyRsp;
		}

		/// <summary>
		/// The config is read on every call, so timeout changes take effect on the next request.
		/// </summary>
		public int TimeoutMS { get { return ProxyConfig.GetTimeoutMS(); } }

		/// <summary>
		/// Status and headers must be set before FilterOutputStreams writes the body, because the
		/// first write sends them.
		/// </summary>
		private MemoryStream SendDownstreamResponse(ProxyRecord proxyRecord, IHttpResponse proxyRsp, IHttpResponse response)
		{
			HttpStatusCode statCode = (HttpStatusCode)proxyRsp.StatusCode;
			response.StatusCode = (int)statCode;
			response.StatusDescription = (proxyRsp.StatusDescription != null) ? proxyRsp.StatusDescription : "Unknown status description";
			CopyResponseHeaders(proxyRsp, response);

			MemoryStream responseBody = FilterOutputStreams(proxyRsp, response);
			proxyRecord.State = ProxyRecord.StateEnum.ResponseSent;
			Notify(proxyRecord);

			return responseBody;
		}

		/// <summary>
		/// Sends a status with no body. If even that fails, the record is marked Aborted instead of
		/// ResponseSent.
		/// </summary>
		private void SendDownstreamError(ProxyRecord proxyRecord, int status, string statusStr, IHttpResponse response)
		{
			try
			{
				response.StatusCode = status;
				response.StatusDescription = statusStr;
				response.Close();
				proxyRecord.State = ProxyRecord.StateEnum.ResponseSent;
				Notify(proxyRecord);
			}
			catch (Exception ex)
			{
				log.LogError(ex, "Exception writing error response");
				proxyRecord.Result = ProxyRecord.ResultEnum.Aborted;
				Notify(proxyRecord);
			}
		}

		private void Notify(ProxyRecord proxyRecord)
		{
			if (bo != null)
			{
				bo(proxyRecord);
			}
		}

		/// <summary>
		/// Marks the exchange Completed with the client-side response and the captured body, then
		/// notifies the handlers.
		/// </summary>
		private void Record(ProxyRecord proxyRecord, IHttpRequest request, IHttpResponse response, MemoryStream responseBody)
		{
			ResponseRecord responseRecord = new ResponseRecord(request, response, responseBody);
			proxyRecord.Response = responseRecord;
			proxyRecord.State = ProxyRecord.StateEnum.ResponseSent;
			proxyRecord.Result = ProxyRecord.ResultEnum.Completed;
			Notify(proxyRecord);
		}


		/// <summary>
		/// A WebException reaching here was rethrown by MakeUpstreamRequest without a response, so
		/// it normally takes the SendDownstreamError branch with a mapped status. Any other
		/// exception, such as a header parse failure, gives 501 with the exception message.
		/// </summary>
		public void TryHandleHttpRequest(IHttpRequest request, IHttpResponse response)
		{
			ProxyRecord proxyRecord = Record(request);
			try
			{
				using (HttpWebResponse proxyRsp = MakeUpstreamRequest(proxyRecord, request))
				{
					IHttpResponse wrappedProxyResp = new WrappedWebResponse(proxyRsp);
					MemoryStream responseBody = SendDownstreamResponse(proxyRecord, wrappedProxyResp, response);
					Record(proxyRecord, request, response, responseBody);
					proxyRsp.Close();
				}
				response.Close();
			}
			catch (WebException wex)
			{
				HttpWebResponse proxyRsp = wex.Response as HttpWebResponse;
				if (proxyRsp != null)
					SendDownstreamResponse(proxyRecord, new WrappedWebResponse(proxyRsp), response);
				else
					SendDownstreamError(proxyRecord, (int)MapStatus(wex.Status), wex.Status.ToString(), response);
			}
			catch (Exception ex)
			{
				log.LogError(ex, "Exception handling http request to " + request.Url);
				SendDownstreamError(proxyRecord, 501, ex.Message, response);
			}
		}

		public void AddHandler(ProxyRecordChanged rec)
		{
			NewProxyRecordEvent += rec;
		}

		public void AddHandler(ProxyChanged h)
		{
			ProxyChangedEvent += h;
		}


		/// <summary>
		/// Lock-free subscribe: read bo, build the combined delegate, and swap it in only if bo is
		/// still the value read. If another thread changed it meanwhile, retry from the new value
		/// so no handler is lost.
		/// </summary>
		private event ProxyRecordChanged NewProxyRecordEvent
		{
			add
			{
				ProxyRecordChanged prev;
				ProxyRecordChanged actual = bo;
				do
				{
					prev = actual;
					ProxyRecordChanged curr = (ProxyRecordChanged)Delegate.Combine(prev, value);
					actual = Interlocked.CompareExchange<ProxyRecordChanged>(ref bo, curr, prev);
				}
				while (actual != prev);
			}
			remove
			{
				ProxyRecordChanged prev;
				ProxyRecordChanged actual = bo;
				do
				{
					prev = actual;
					ProxyRecordChanged curr = (ProxyRecordChanged)Delegate.Remove(prev, value);
					actual = Interlocked.CompareExchange<ProxyRecordChanged>(ref bo, curr, prev);
				}
				while (actual != prev);
			}
		}

		/// <summary>
		/// Same compare-and-swap retry loop as NewProxyRecordEvent, applied to bp.
		/// </summary>
		private event ProxyChanged ProxyChangedEvent
		{
			add
			{
				ProxyChanged prev;
				ProxyChanged actual = bp;
				do
				{
					prev = actual;
					ProxyChanged curr = (ProxyChanged)Delegate.Combine(prev, value);
					actual = Interlocked.CompareExchange<ProxyChanged>(ref bp, curr, prev);
				}
				while (actual != prev);
			}
			remove
			{
				ProxyChanged prev;
				ProxyChanged actual = bp;
				do
				{
					prev = actual;
					ProxyChanged curr = (ProxyChanged)Delegate.Remove(prev, value);
					actual = Interlocked.CompareExchange<ProxyChanged>(ref bp, curr, prev);
				}
				while (actual != prev);
			}
		}

	}


	/// <summary>
	/// Tunnels bytes between the client socket and the server socket with two independent
	/// asynchronous receive loops. Each loop sends what it read synchronously, then issues the next
	/// receive. Each direction has its own 1024-byte buffer, so the loops never share data. Any end
	/// of stream or error calls Close, which closes both sockets and releases the waiting handler.
	/// </summary>
	class ReqForwarder
	{
		public AutoResetEvent WaitHandle
		{
			get { return waitHandle; }
			set { waitHandle = value; }
		}
		/// <summary>
		/// Starts unsignalled, so the WaitOne in TryHandleHttpsRequest blocks until Close sets it.
		/// </summary>
		AutoResetEvent waitHandle = new AutoResetEvent(false);
		private static int idCounter = 0;
		private Logger log;
		private byte[] downbuffer = new byte[1024];
		private byte[] upbuffer = new byte[1024];
		private string downHost;
		private Uri upUri;
		private Socket client;
		private Socket server;
		private int id = 0;

		internal ReqForwarder(Logger log, Socket client, string downHost, Socket server, Uri upUri)
		{
			// Interlocked gives each forwarder a distinct id across threads; the id only tags log
			// lines.
			id = Interlocked.Increment(ref idCounter);
			this.log = log;
			this.client = client;
			this.server = server;
			this.upUri = upUri;
			this.downHost = downHost;
		}

		/// <summary>
		/// Starts both receive loops and returns at once; completion is reported only through
		/// WaitHandle.
		/// </summary>
		internal void Forward()
		{
			ReadGoingDown();
			ReadGoingUp();
		}

		internal void GoingDownReadCallback(IAsyncResult ar)
		{
			if (ar.IsCompleted && !server.Connected)
			{
				Close();
				return;
			}

			int bytesRead;
			try
			{
				bytesRead = server.EndReceive(ar);
			}
			catch (Exception ex)
			{
				log.LogError(ex, id + ": Cannot read from upstream socket " + upUri.AbsoluteUri + " IsCompleted=" + ar.IsCompleted);
				Close();
				return;
			}
			// A zero-byte receive means the server closed its side, which ends the whole tunnel.
			if (bytesRead == 0)
			{
				Close();
				return;
			}

			log.LogInfo(Verbosity.Chatty, id + ": Forwarding " + bytesRead + " bytes from " + upUri.AbsoluteUri + " downstream");
			string output = Encoding.ASCII.GetString(downbuffer, 0, bytesRead);
			try
			{
				client.Send(downbuffer, bytesRead, SocketFlags.None);
			}
			catch (Exception ex)
			{
				log.LogError(ex, id + ": Cannot send data to client");
				Close();
			}
			ReadGoingDown();
		}

		/// <summary>
		/// Can run from either loop, and more than once. Connected guards the socket closes, and
		/// every call sets WaitHandle.
		/// </summary>
		private void Close()
		{
			if (client.Connected)
			{
				log.LogInfo(Verbosity.Garrulous, id + ": Closing client socket");
				client.Close();
			}

			if (server.Connected)
			{
				log.LogInfo(Verbosity.Garrulous, id + ": Closing server socket " + upUri.AbsoluteUri);
				server.Close();
			}

			WaitHandle.Set();
		}

		private void ReadGoingDown()
		{
			try
			{
				server.BeginReceive(downbuffer, 0, downbuffer.Length, SocketFlags.None, GoingDownReadCallback, this);
			}
			catch (Exception ex)
			{
				// A failure on an already closed server socket is the normal end of the tunnel, so
				// it is logged as info, not as an error.
				if (!server.Connected)
					log.LogInfo(id + ": server socket closed " + upUri.AbsoluteUri);
				else
					log.LogError(ex, id + ": Cannot begin to receive from server " + upUri.AbsoluteUri);
				Close();
			}
		}

		private void ReadGoingUp()
		{
			try
			{
				client.BeginReceive(upbuffer, 0, upbuffer.Length, SocketFlags.None, new AsyncCallback(GoingUpReadCallback), this);
			}
			catch (Exception ex)
			{
				// A closed client socket is the normal way the tunnel ends, so it is logged as
				// info rather than as an error.
				if (!client.Connected)
					log.LogInfo(id + ": client socket closed " + downHost);
				else
					log.LogError(ex, id + ": Cannot begin to receive from client " + downHost);
				Close();
			}
		}

		internal void GoingUpReadCallback(IAsyncResult ar)
		{
			if (ar.IsCompleted && !client.Connected)
			{
				Close();
				return;
			}

			int bytesRead;
			try
			{
				bytesRead = client.EndReceive(ar);
			}
			catch (Exception ex)
			{
				log.LogError(ex, id + ": Cannot end receive client socket  IsCompleted=" + ar.IsCompleted);
				Close();
				return;
			}
			// A zero-byte receive means the client closed its side.
			if (bytesRead == 0)
			{
				Close();
				return;
			}

			log.LogInfo(Verbosity.Garrulous, id + ": Forwarding " + bytesRead + " bytes upstream to " + upUri.AbsoluteUri);
			string output = Encoding.ASCII.GetString(upbuffer, 0, bytesRead);
			try
			{
				server.Send(upbuffer, bytesRead, SocketFlags.None);
			}
			catch (Exception ex)
			{
				log.LogError(ex, id + ": Cannot send data to server " + upUri.AbsoluteUri);
				Close();
				return;
			}
			// The next client read is issued only after the send finishes, so upstream data keeps
			// its order and upbuffer is not overwritten mid-send.
			ReadGoingUp();
		}

	}
}
