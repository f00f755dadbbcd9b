/*
 * Adds and removes SOAP endpoints in the SoapReceivers table. Every overload builds an
 * EndpointReference from a URL, from host/port/vdir, or from the local IP, and then calls
 * Register(EndpointReference, listener). Each listener object gets one HttpSysSoapReceiver, kept
 * in a static dictionary, so all endpoints registered for that listener share that receiver.
 * Registering an endpoint that is already present does nothing and returns null.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Parts.Log;
using Parts.Webservices.HttpSys;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;
using Microsoft.Web.Services3.Addressing;

using Parts.Net;

namespace Parts.Webservices
{
	public class Listen
	{
		/// <summary>
		/// Return values are discarded, so endpoints that are already registered are skipped
		/// without notice.
		/// </summary>
		public static void Register(string[] endpoints, object listener)
		{
			foreach(string endpoint in endpoints)
				Register(endpoint, listener);
		}
		public static void Register(string port, string vdir, object listener)
		{
			Register(GetEndpoint(port, vdir), listener);
		}
		public static HttpSysSoapReceiver RegisterRecv(string port, string vdir, object listener)
		{
			return Register(GetEndpoint(port, vdir), listener);
		}
		/// <summary>
		/// The logger and the ignored headers are applied only when Register returns a receiver,
		/// that is, when this endpoint was newly added. The wildcard reference is returned in both
		/// cases.
		/// </summary>
		public static EndpointReferenceWildcard RegisterWildcard(string scheme, string pat, string port, string vdir, object listener, Logger log, XmlQualifiedName[] ignoreHeaders)
		{
			EndpointReferenceWildcard eprWildcard = new EndpointReferenceWildcard(scheme, pat, port, vdir);
			HttpSysSoapReceiver recv = Register((EndpointReference)eprWildcard, listener);
			if(recv != null && log != null)
				recv.log.Listen(log);
			if(recv != null && ignoreHeaders != null)
			{
				foreach(XmlQualifiedName qname in ignoreHeaders)
					recv.IgnoreHeader(qname.Namespace, qname.Name);
			}
			return eprWildcard;
		}
        public static Uri RegisterURL(string host, int port, string vdir, object listener)
        {
            UriBuilder builder = new UriBuilder("http", host, port, vdir);
            Uri uri = builder.Uri;
            EndpointReference epoint = new EndpointReference(uri);
            Register(epoint, listener);
            return uri;
        }
		public static HttpSysSoapReceiver Register(string host, int port, string vdir, object listener)
		{
            UriBuilder builder = new UriBuilder("http", host, port, vdir);
            Uri uri = builder.Uri;
            EndpointReference epoint = new EndpointReference(uri);
			return Register(epoint, listener);
		}
		public static HttpSysSoapReceiver Register(string url, object listener)
		{
			EndpointReference epoint=new EndpointReference(new Uri(url));
			return Register(epoint, listener);
		}
		/// <summary>
		/// Keyed by listener object identity or equality. Entries are never removed, not even by
		/// UnRegister.
		/// </summary>
		static Dictionary<object, HttpSysSoapReceiver> receivers=new Dictionary<object, HttpSysSoapReceiver>();
		static HttpSysSoapReceiver GetReceiver(object listener)
		{
			lock(receivers)
			{
				if(!receivers.ContainsKey(listener))
					receivers.Add(listener, new HttpSysSoapReceiver(listener));
				return receivers[listener];
			}
		}
		/// <summary>
		/// Returns the listener's shared receiver when the endpoint is new, and null when it is
		/// already present. A failure while adding is rethrown as an ApplicationException that
		/// names the endpoint address.
		/// </summary>
		public static HttpSysSoapReceiver Register(EndpointReference epoint, object listener)
		{
			try
			{
				if(!SoapReceivers.Contains(epoint))
				{
					HttpSysSoapReceiver wsr = GetReceiver(listener);
					SoapReceivers.Add(epoint, wsr);
					return wsr;
				}
			}
			catch (Exception ee)
			{
				throw new ApplicationException("Cannot register soap endpoint " + epoint.Address.Value.ToString(), ee);
			}
			return null;
		}
		
		public static void UnRegister(string[] urls)
		{
			foreach(string url in urls)
				UnRegister(url);
		}
		public static void UnRegister(string url)
		{
			EndpointReference epoint=new EndpointReference(new Uri(url));
			UnRegister(epoint);
		}
		/// <summary>
		/// Removes only the table entry; the listener's receiver stays in the dictionary and is
		/// reused on a later Register.
		/// </summary>
		public static void UnRegister(EndpointReference epoint)
		{
			if(SoapReceivers.Contains(epoint))
			{
				SoapReceivers.Remove(epoint);
			}
		}
		public static string GetEndpoint(string port, string vdir)
		{
			string epoint="http://";
			return epoint + IP.GetIPAddr() + ":" + port + vdir;
		}
	}
}
