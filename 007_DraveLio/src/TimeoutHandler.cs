/*
 * Limits one call: start arms a timer of the given milliseconds (none for a value of 0 or less);
 * when it runs out, the proxy's timeoutWS sets TimedOut and aborts the call. stopTimer disarms it.
 */
using System.Threading;

namespace DraveLio {
	public class TimeoutHandler {
		int time;
		TALRIRAServiceProxies proxy;
		Timer timer = null;

		public TimeoutHandler(int time, TALRIRAServiceProxies proxy) {
			this.time = time;
			this.proxy = proxy;
		}

		public void start() {
			if (time > 0) timer = new Timer(delegate { proxy.timeoutWS(); }, null, time, Timeout.Infinite);
		}

		public void stopTimer() {
			if (timer != null) timer.Dispose();
		}
	}
}
