/*
 * Holds static state shared by every service proxy: SOAP request and response text, headers, URL,
 * status, start and stop times, timeout and abort flags, and two request hooks. The proxy's
 * GetWebResponse override calls GetWebResponse here, which runs the object hook, publishes the
 * request, times the call with a TimeoutHandler and sends it through the proxy's
 * GetBaseWebResponse. While either hook is set, the proxy's GetWebRequest sets its own Timeout to
 * -1, so only this handler's timer limits the call. Call Reset to clear hooks and flags, then
 * prepareToStart before a call and prepareToStop after it.
 */
using System;
using System.Web;
using System.Net;
using System.IO.Compression;

namespace DraveLio {
	public class TALRIRAApiWebservicesHandler  {

		///////////////////////////////////////////////////////////
		//variables
		///////////////////////////////////////////////////////////
		protected static string         soapRequest		= "";
		protected static string         soapResponse	= "";
		protected static string         url				= "";
		/// <summary>
		/// Receives the request text and returns the text to use in its place; requestReady applies
		/// it.
		/// </summary>
		public delegate string interruptRequestHandler(string text);
		/// <summary>
		/// A nonzero return makes GetWebResponse call abortWS on the proxy.
		/// </summary>
		public delegate int interruptRequestObjectHandler(HttpWebRequest req);
		protected static interruptRequestHandler interceptRequest        = null;
		protected static interruptRequestObjectHandler interceptRequestObject = null;

        protected static DateTime startDateTime;
        protected static DateTime stopDateTime;

		protected static Pair[]			requestHeaders	= new Pair[0];
		protected static Pair[]			responseHeaders	= new Pair[0];

		protected static string logFilename=null;

        protected static int    status = 0;

        protected static bool timedOut = false;
        protected static Exception error = null;

        protected static bool aborted = false;


		protected string address = "";
		protected string restoreAddress = "";

		public delegate void CallbackFailure(Exception e);



		///////////////////////////////////////////////////////////
		//constructors
		///////////////////////////////////////////////////////////
		protected TALRIRAApiWebservicesHandler(string address) {
			// restoreAddress keeps the constructor's address so that Restore can undo later
			// changes to Address.
			this.address = this.restoreAddress = address;
		}

        ///////////////////////////////////////////////////////////
        //selectors
        ///////////////////////////////////////////////////////////
        public static string Request {
            set { soapRequest = value;  }
            get { return soapRequest; }
        }

        public static string Response {
            set { soapResponse = value; }
            get { return soapResponse; }
        }

        public static string Url {
            set { url = value; }
            get { return url; }
        }

        public static Pair[] RequestHeaders {
            set { requestHeaders = value; }
            get { return requestHeaders; }
        }

        public static Pair[] ResponseHeaders {
            set { responseHeaders = value; }
            get { return responseHeaders; }
        }

        public static DateTime StartDateTime {
            set { startDateTime = value; }
            get { return startDateTime; }
        }

        public static DateTime StopDateTime {
            set { stopDateTime = value; }
            get { return stopDateTime; }
        }

        public static interruptRequestHandler InterceptRequest {
            set { interceptRequest = value; }
            get { return interceptRequest; }
        }

        public static interruptRequestObjectHandler InterceptRequestObject {
            set { interceptRequestObject = value; }
            get { return interceptRequestObject; }
        }

		public string Address {
            set { address = value; }
            get { return address; }
        }

        public static int Status {
            set { status = value; }
            get { return status; }
        }

        public static string LogFilename {
            set { logFilename = value; }
            get { return logFilename; }
        }

        public static bool TimedOut {
            set { timedOut = value; }
            get { return timedOut;  }
        }

        public static Exception Error {
            set { error = value; }
            get { return error; }
        }

        public static bool Aborted {
            set { aborted = value; }
            get { return aborted; }
        }


		///////////////////////////////////////////////////////////
		//methods
		///////////////////////////////////////////////////////////
		public virtual void processWebResponse() {
		}

        /// <summary>
        /// Both times get the same value, so the measured duration stays zero until prepareToStop
        /// runs.
        /// </summary>
        public static void prepareToStart() {
			clearSoapInfo();
			startDateTime=stopDateTime=DateTime.Now;
		}

        public static void prepareToStop() {
			stopDateTime=DateTime.Now;
		}


        public static void clearSoapInfo() {
            string empty = "";
            url = empty;
            soapResponse = empty;
            soapRequest = empty;
            status = 0;
            requestHeaders = new Pair[0];
            responseHeaders = new Pair[0];
        }


		/// <summary>
		/// Unlike clearSoapInfo, this also drops both hooks and clears the aborted and timedOut
		/// flags; Error and LogFilename keep their values.
		/// </summary>
		public static void Reset() {
            interceptRequest        = null;
            interceptRequestObject = null;
			aborted = false;
			timedOut = false;
			clearSoapInfo();
		}


		/// <summary>
		/// With no hook set, the request text is returned unchanged.
		/// </summary>
		public static string requestReady(string request) {
			if(interceptRequest != null) return interceptRequest(request);
			return request;
		}


		public void Restore() {
			address = restoreAddress;
		}



		public static WebResponse GetWebResponse(WebRequest request, int time, TALRIRAServiceProxies proxy) {
			// On a nonzero result, abortWS sets Aborted and calls Abort on the proxy; execution
			// then continues to the send below.
			if(interceptRequestObject != null) if(interceptRequestObject((HttpWebRequest)request) != 0) proxy.abortWS();

			// The casts assume an HTTP request; any other WebRequest type throws
			// InvalidCastException here.
			TALRIRAWebservicesProxy.WebRequest=(HttpWebRequest)request;
        	WebResponse webResponse=null;
        	// Cleared before the waiter starts, so only a timeout raised during this call, such as
        	// through the proxy's timeoutWS, turns a failure into "Request Timeout".
        	timedOut = false;
            TimeoutHandler waiter=new TimeoutHandler(time, proxy);
            waiter.start();
            try {
                webResponse= proxy.GetBaseWebResponse(request);
            } catch (Exception e) {
				// The timer is stopped on both paths so it cannot fire after the call ends;
				// failures during a timeout are replaced by a new Exception, and all others are
				// rethrown.
				waiter.stopTimer();
            	if(timedOut) throw new Exception("Request Timeout");
                throw e;
            }
			waiter.stopTimer();
            // An MTOM reply comes wrapped by the WSE stand-in, not as an HttpWebResponse.
            TALRIRAWebservicesProxy.WebResponse=webResponse as HttpWebResponse;

			return webResponse;
		}

        /// <summary>
        /// Sets the static flag, so the abort is seen by every handler and proxy, not only this
        /// instance.
        /// </summary>
        public virtual void abort() {
            aborted = true;
        }
	}
}
