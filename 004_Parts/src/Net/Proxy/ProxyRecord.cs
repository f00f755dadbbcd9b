/*
 * Tracks one request as it passes through an HTTP proxy: the client request, the upstream
 * response, the response sent back, a progress state, an outcome and any captured exception. Each
 * record gets a process-wide sequence number when it is built; after that, callers move State and
 * Result forward themselves through the setters. ToString renders a one-line summary for logging.
 */
using System;
using System.Threading;
using System.Text;

namespace Parts.Net.Proxy
{
	public class ProxyRecord {

		public enum ResultEnum {		
			Processing,
			BadRequest,          
			BadUpstreamRequest,  
			BadUpstreamResponse, 
			TimedOut,            
			Aborted,             
			Completed            
		}
		
		public enum StateEnum {
			RequestReceived,
			UpstreamRequestMade,
			UpstreamResponseReceived,
			ResponseSent
		}
		
		/// <summary>
		/// Shared by every record on every thread; Interlocked.Increment keeps ids unique without a
		/// lock.
		/// </summary>
		private static int counter = 0;
		
		private int id;
		private StateEnum state;
		private ResultEnum result;
		private RequestRecord request;
		private ResponseRecord upstreamResponse;
		private ResponseRecord response;
		
		public Exception Error{
			get {
				return this.error;
			}
			set {
				this.error = value;
			}
		}

		private Exception error = null;
		
		public int Id {
			get {
				return id;
			}
		}

		public StateEnum State {
			get {
				return state;
			}
			set {
				state = value;
			}
		}

		public ResultEnum Result {
			get {
				return result;
			}
			set {
				result = value;
			}
		}

		public RequestRecord Request {
			get {
				return request;
			}
			set {
				request = value;
			}
		}

		public ResponseRecord UpstreamResponse {
			get {
				return upstreamResponse;
			}
			set {
				upstreamResponse = value;
			}
		}

		public ResponseRecord Response {
			get {
				return response;
			}
			set {
				response = value;
			}
		}

		public ProxyRecord(RequestRecord request) {
			this.request = request;
			state = StateEnum.RequestReceived;
			result = ResultEnum.Processing;
			// Increment returns the new value, so the first record gets id 1, the second 2, and so
			// on.
			id = Interlocked.Increment(ref counter);
		}

		public override string ToString() {

			StringBuilder sb = new StringBuilder();

			sb.Append(id); sb.Append(" ");
			sb.Append(state); sb.Append(" ");
			sb.Append(result); sb.Append(" ");

			if (this.Response != null) {
				sb.Append(response.StatusCode);
				sb.Append(" ");
			}
			// The request and its Url are read unconditionally, so a record built with a null
			// request cannot be printed.
			sb.Append(request.Method); sb.Append(" ");
			sb.Append(request.Url.AbsoluteUri);
			
			return sb.ToString();
		}

	}
}
