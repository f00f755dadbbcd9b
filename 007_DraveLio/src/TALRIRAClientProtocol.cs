/*
 * Base of the registration and template proxies: the same timeout, abort and handler routing
 * that TalriraDeviceConfigurationService carries, so their calls go through
 * TALRIRAApiWebservicesHandler.GetWebResponse.
 */
using System;
using System.Net;

namespace DraveLio {
	public class TALRIRAClientProtocol : Microsoft.Web.Services3.WebServicesClientProtocol, TALRIRAServiceProxies {
		private int requestTimeout = -1;

		public int RequestTimeout {
			get { return this.requestTimeout; }
			set { this.requestTimeout = value; }
		}

		public void timeoutWS() {
			TALRIRAApiWebservicesHandler.TimedOut = true;
			this.Abort();
		}

		public void abortWS() {
			TALRIRAApiWebservicesHandler.Aborted = true;
			this.Abort();
		}

		protected override WebRequest GetWebRequest(Uri uri) {
			this.Timeout = ((TALRIRAApiWebservicesHandler.InterceptRequest != null || TALRIRAApiWebservicesHandler.InterceptRequestObject != null) ? -1 : this.requestTimeout);
			return base.GetWebRequest(uri);
		}

		protected override WebResponse GetWebResponse(WebRequest request) {
			return TALRIRAApiWebservicesHandler.GetWebResponse(request, this.requestTimeout, this);
		}

		public WebResponse GetBaseWebResponse(WebRequest request) {
			return base.GetWebResponse(request);
		}
	}
}
