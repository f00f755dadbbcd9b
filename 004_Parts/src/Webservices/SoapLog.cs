/*
 * Process-wide hooks for watching SOAP traffic. Subscribers attach to the incoming or outgoing
 * event. Code in this assembly calls NotifyIncoming or NotifyOutgoing with the URL, both
 * endpoints, the content type, the message stream and the request object. Subscriptions change
 * through compare-and-swap loops instead of locks, so threads can subscribe and unsubscribe
 * concurrently.
 */
using System;
using System.Net;
using System.IO;


using Parts;
using Parts.Log;
using Microsoft.Web.Services3.Design;

namespace Parts.Webservices
{
	public class SoapLog
	{
		/// <summary>
		/// A single static logger shared by the whole process.
		/// </summary>
		public static Logger log = new Logger();

		public delegate void LogMsgFn(string url, EndPoint localip, EndPoint remip, string contentType, Stream msg, object req);

		private static LogMsgFn incomingThunk;
		public static event LogMsgFn incoming {
			add {
				LogMsgFn comparand, tmp, previous;
				// Reads the current delegate, builds the combined one and swaps it in only if the
				// field is unchanged. If another thread got there first, previous differs and the
				// loop retries with the newer list.
				do { 
					comparand = incomingThunk;
					tmp = (LogMsgFn) Delegate.Combine(comparand, value);
					previous = System.Threading.Interlocked.CompareExchange(ref incomingThunk, tmp, comparand);
				} while ((object)previous != (object)comparand);
			}
			remove { 
				LogMsgFn comparand, tmp, previous;
				do { 
					comparand = incomingThunk;
					// Delegate.Remove drops the last occurrence of value; removing a handler that
					// was never added leaves the list unchanged.
					tmp = (LogMsgFn) Delegate.Remove(comparand, value);
					previous = System.Threading.Interlocked.CompareExchange(ref incomingThunk, tmp, comparand);
				} while ((object)previous != (object)comparand);
			}
		}

		private static LogMsgFn outgoingThunk;
		public static event LogMsgFn outgoing {
			add { 
				LogMsgFn comparand, tmp, previous;
				do { 
					comparand = outgoingThunk;
					tmp = (LogMsgFn) Delegate.Combine(comparand, value);
					previous = System.Threading.Interlocked.CompareExchange(ref outgoingThunk, tmp, comparand);
				} while ((object)previous != (object)comparand);
			}
			remove { 
				LogMsgFn comparand, tmp, previous;
				do { 
					comparand = outgoingThunk;
					tmp = (LogMsgFn) Delegate.Remove(comparand, value);
					previous = System.Threading.Interlocked.CompareExchange(ref outgoingThunk, tmp, comparand);
				} while ((object)previous != (object)comparand);
			}
		}
		
		internal static void NotifyIncoming(string url, EndPoint localip, EndPoint remip, string contentType, Stream msg, object req) {
			// Subscribers run synchronously on the caller's thread, in subscription order, and
			// share one stream. A subscriber that reads it moves the position for the ones after
			// it, and an exception from one stops the rest.
			LogMsgFn handler = incomingThunk;
			if (handler != null) handler(url, localip, remip, contentType, msg, req);
		}

		internal static void NotifyOutgoing(string url, EndPoint localip, EndPoint remip, string contentType, Stream msg, object req) {
			LogMsgFn handler = outgoingThunk;
			if (handler != null) handler(url, localip, remip, contentType, msg, req);
		}

	}
}
