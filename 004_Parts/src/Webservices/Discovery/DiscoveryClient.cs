using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;

using System.Threading;
using System.Timers;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3.Messaging;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Web.Services.Protocols;

using Parts.Webservices.Discovery.Client;
using Parts.Webservices.Discovery.Service;

using Parts.Log;

namespace Parts.Webservices.Discovery
{
	/// <summary>
	/// Client to probe for WS-Discovery services on a network, and
	/// listen for hello events by devices
	/// </summary>
	public class DiscoveryClient
	{
		///<summary>Relevant addresses and namespaces</summary>
		public const string IPv4MulticastProbeAddress	= "soap.udp://239.255.255.250:3702/";
		public const string IPv6MulticastProbeAddress	= "soap.udp://[FF02::C]:3702/";
		public const string UnicastProbeAddress		= "http://localhost:3702/";
		public const string wsdpNS	= "http://schemas.xmlsoap.org/ws/2006/02/devprof";
		public const string anonymous	= "http://schemas.xmlsoap.org/ws/2004/08/addressing/role/anonymous";
		public const string wsdNS	= "http://schemas.xmlsoap.org/ws/2005/04/discovery";

		/// <summary>
		/// Logging facility for this class
		/// </summary>
		public Logger Logger
		{
			get
			{
				return logger;
			}
		}
		Logger logger = new Logger();

		/// <summary>
		/// Delegate used to report a match found for one of the
		/// devices advertised and to which this client should
		/// attempt to connect
		/// </summary>
		/// <param name="match"></param>
		public delegate void ProbeMatchedFn(ProbeMatchType match);
		
		/// <summary>
		/// Forwards a received hello to the subscribers of OnHello
		/// </summary>
		public void GotHello(HelloType hello)
		{
			HelloReceivedFn handler = bd;
			if (handler != null)
				InvokeSafely(handler, hello);
		}
		/// <summary>
		/// Delegate used when any hellos from devices are received
		/// </summary>
		/// <param name="hello"></param>
		public delegate void HelloReceivedFn(HelloType hello);
			
		///<summary>Event invoked when any Hello events from devices are received</summary>
		public event HelloReceivedFn OnHello
		{ 
			add
			{ 
				HelloReceivedFn before, after; 
				do 
				{ 
					before = bd; 
					after = (HelloReceivedFn)System.Delegate.Combine(before, value); 
				} while (!Object.ReferenceEquals(System.Threading.Interlocked.CompareExchange(ref bd, after, before), before)); 
			} 
			remove 
			{ 
				HelloReceivedFn before, after; 
				do 
				{ 
					before = bd; 
					after = (HelloReceivedFn)System.Delegate.Remove(before, value); 
				} while (!Object.ReferenceEquals(System.Threading.Interlocked.CompareExchange(ref bd, after, before), before)); 
			} 
		} 
		private HelloReceivedFn bd;

		ProbeMatchReceiver probeMatchReceiver; 
		HelloReceiver helloReceiver;
		ProbeReceiver probeReceiver;
		// this client's own path on the local endpoint, so the matches to its probes come back to it
		string localPath = Guid.NewGuid().ToString("N");

		/// <summary>
		/// Forwards a received probe to the subscribers of OnProbe
		/// </summary>
		public event ProbeReceivedFn OnProbe;
		void GotProbe(Probe probe)
		{
			ProbeReceivedFn handler = OnProbe;
			if (handler != null)
				InvokeSafely(handler, probe);
		}

		/// <summary>
		/// Delegate indicating a probe was received
		/// </summary>
		/// <param name="match"></param>
		public delegate void ProbeReceivedFn(Probe match);

		ISoapFormatter formatter = new SoapPlainFormatter();

		/// <summary>
		/// Create an instance of the discovery client with a default
		/// configuration for listening on ports or connecting to
		/// services
		/// </summary>
		/// <param name="probeMatched">Delegate to be invoked when a match is found</param>
		public DiscoveryClient(ProbeMatchedFn probeMatched)
		{
			probeMatchReceiver = new ProbeMatchReceiver(probeMatched);
			probeMatchReceiver.Logger.Listen(Logger);
			helloReceiver = new HelloReceiver(new HelloReceivedFn(GotHello));
			helloReceiver.Logger.Listen(Logger);
			probeReceiver = new ProbeReceiver(new ProbeReceivedFn(GotProbe));
			probeReceiver.Logger.Listen(Logger);
			Parts.Webservices.Udp.SoapUdpTransport.Register();
			SoapLog.log.Listen(Logger);
		}

		/// <summary>
		/// Listen on a specific hello multicast group (see the WS-Discovery spec
		/// for a list of these groups)
		/// </summary>
		/// <param name="helloUrls">The URL of the hello multicast group</param>
		public void ListenForHello(string[] helloUrls)
		{
			foreach (string s in helloUrls)
				ListenForHello(s);
		}

		/// <summary>
		/// Listen on a  specific hello multicast group (see the WS-Discovery spec
		/// for a list of these groups)
		/// </summary>
		/// <param name="helloUrl">The URL of the hello multicast group</param>
		public void ListenForHello(string helloUrl)
		{
			SoapReceivers.Add(new EndpointReference(new Uri(helloUrl)), helloReceiver);
		}

		/// <summary>
		/// Listen on a specific probe multicast group (see the WS-Discovery spec
		/// for a list of these groups)
		/// </summary>
		/// <param name="probeUrls">The URL of the probe multicast group</param>
		public void ListenForProbe(string[] probeUrls)
		{
			foreach (string s in probeUrls)
				ListenForProbe(s);
		}

		/// <summary>
		/// Listen on a specific probe multicast group (see the WS-Discovery spec
		/// for a list of these groups)
		/// </summary>
		/// <param name="probeUrl">The URL of the probe multicast group</param>
		public void ListenForProbe(string probeUrl)
		{
			SoapReceivers.Add(new EndpointReference(new Uri(probeUrl)), probeReceiver);
		}

		/// <summary>
		/// Obtain additional service metadata directly via the WS-Transfer Get
		/// message from the metadata's URL
		/// </summary>
		/// <param name="url">The URL of the transfer service for this device</param>
		/// <returns>The result of the get operation</returns>
		public Parts.Webservices.Transfer.Client.Metadata Get(string url)
		{
			// delegating to the generated transfer client
			Parts.Webservices.Transfer.Client.TransferService t = 
				new Parts.Webservices.Transfer.Client.TransferService();
			// tell client where to send SOAP messages
			t.Url = url;

			// Set the version of the SOAP protocol
			t.SoapVersion = SoapProtocolVersion.Soap12;

			// Set the To message header parameter
			t.To = new Parts.Webservices.Transfer.Client.ToType();

			t.To.Value = url;

			// Set the Action message header parameter
			t.Action = new Parts.Webservices.Transfer.Client.ActionType();

			t.Action.Value =
				"http://schemas.xmlsoap.org/ws/2004/09/transfer/Get";

			// Set the MessageID message header parameter
			t.MessageID = new Parts.Webservices.Discovery.Service.MessageIdType();

			t.MessageID.Value =
				GenMessageId();

			// Set the ReplyTo message header parameter
			t.ReplyTo = new Parts.Webservices.Discovery.Service.ReplyToType();

			t.ReplyTo.Address = new Parts.Webservices.Transfer.Client.AttributedURI();

			t.ReplyTo.Address.Value = anonymous;

			Parts.Webservices.Transfer.Client.GetType gt = 
				new Parts.Webservices.Transfer.Client.GetType();

			Parts.Webservices.Transfer.Client.Metadata res = t.Get(gt);

			return res;
		}

		/// <summary>
		/// Generate a new UUID string
		/// </summary>
		private static string GetUUID()
		{
			return Guid.NewGuid().ToString("D");
		}

		/// <summary>
		/// Generate a unique message ID 
		/// </summary>
		/// <returns>The unique message ID</returns>
		public static string GenMessageId()
		{
			return "urn:uuid:" + GetUUID();
		}
		
		/// <summary>
		/// Take a URI and generates a local endpoint address that can be
		/// used to listen on it
		/// </summary>
		/// <param name="uristr"></param>
		/// <returns></returns>
		private EndpointReference GetLocalEndpoint(string uristr)
		{
			UriBuilder builder = new UriBuilder(uristr);
			IPAddress addr = IPAddress.Parse(builder.Host);
			// choose the appropriate any address for the address family
			if (addr.AddressFamily == AddressFamily.InterNetworkV6)
				builder.Host = IPAddress.IPv6Any.ToString();
			else
				builder.Host = IPAddress.Any.ToString();

			builder.Port = 0;
			builder.Path = localPath;
			return new EndpointReference(builder.Uri);

		}

		/// <summary>
		/// Build a hello SOAP message using the WSE 3.0 API
		/// </summary>
		/// <param name="uri"></param>
		/// <param name="serviceTypes"></param>
		/// <returns></returns>
		private SoapEnvelope BuildHelloMsg(string uri, string serviceTypes)
		{
			SoapEnvelope msg = new SoapEnvelope(SoapProtocolVersion.Soap12);
			XmlNamespaceManager manager = new XmlNamespaceManager(msg.NameTable);
			manager.AddNamespace("wsd", wsdNS);
			manager.AddNamespace("wsdp", wsdpNS);
			
			
			msg.Envelope.SetAttribute("xmlns:wsdp", wsdpNS);
			msg.Envelope.SetAttribute("xmlns:wsd", wsdNS);
			msg.Context.Addressing.Action = (Microsoft.Web.Services3.Addressing.Action)Common.actionHello;
			EndpointReference localEndpint = GetLocalEndpoint(uri);
			msg.Context.Addressing.ReplyTo = new ReplyTo(localEndpint);
			msg.Context.Addressing.To = new Microsoft.Web.Services3.Addressing.To(new Uri("urn:schemas-xmlsoap-org:ws:2005:04:discovery"));
			
			Hello probe = new Hello();
			probe.Types = serviceTypes;
			try
			{
				msg.SetBodyObject(probe, wsdNS);
			}
			catch(Exception e)
			{
				e.ToString();
			}
			return msg;
		}

		/// <summary>
		/// Build a probe SOAP message using the WSE 3.0 API
		/// </summary>
		/// <param name="uri"></param>
		/// <param name="probeTypes"></param>
		/// <returns></returns>
		private SoapEnvelope BuildProbeMsg(string uri, string probeTypes)
		{
			SoapEnvelope msg = new SoapEnvelope(SoapProtocolVersion.Soap12);
			XmlNamespaceManager manager = new XmlNamespaceManager(msg.NameTable);
			manager.AddNamespace("wsd", wsdNS);
			manager.AddNamespace("wsdp", wsdpNS);
			
			
			msg.Envelope.SetAttribute("xmlns:wsdp", wsdpNS);
			msg.Envelope.SetAttribute("xmlns:wsd", wsdNS);
			msg.Context.Addressing.Action = (Microsoft.Web.Services3.Addressing.Action)"http://schemas.xmlsoap.org/ws/2005/04/discovery/Probe";
			EndpointReference localEndpint = GetLocalEndpoint(uri);
			msg.Context.Addressing.ReplyTo = new ReplyTo(localEndpint);
			msg.Context.Addressing.To = new Microsoft.Web.Services3.Addressing.To(new Uri("urn:schemas-xmlsoap-org:ws:2005:04:discovery"));
			
			Probe probe = new Probe();
			probe.Types = probeTypes;
			try
			{
				msg.SetBodyObject(probe, wsdNS);
			}
			catch(Exception e)
			{
				e.ToString();
			}
			return msg;
		}

		/// <summary>
		/// Send a manually constructed probe message to a WS-discovery
		/// multicast address, without scoping.
		/// </summary>
		/// <param name="uri">The URI of the multicast address to send the probe message to</param>
		/// <param name="probeTypes">A list of TYPES to probe for</param>
		public void Probe(string uri, string probeTypes)
		{
			SoapEnvelope env = BuildProbeMsg(uri, probeTypes);
			EndpointReference localEndpoint = GetLocalEndpoint(uri);

			// avoid duplicate endpoint reference exception
			if (!SoapReceivers.Contains(localEndpoint))
				SoapReceivers.Add(localEndpoint, probeMatchReceiver);

			SoapSender sender = new SoapSender(new Uri(uri));
			Logger.LogInfo(Verbosity.Talkative, "Sending discovery probe message");
			sender.Send(env);
		}

		/// <summary>
		/// Build a hello message with raw addressing headers
		/// </summary>
		/// <param name="remoteUriStr"></param>
		/// <param name="probeTypes"></param>
		/// <returns></returns>
		private SoapEnvelope BuildRawHello(string remoteUriStr, string probeTypes)
		{
			System.Uri remoteUri = new System.Uri(remoteUriStr);
			SoapEnvelope msg = BuildHelloMsg(remoteUriStr, probeTypes);
			XmlNamespaceManager manager = new XmlNamespaceManager(msg.NameTable);

			manager.AddNamespace("wsa", "http://schemas.xmlsoap.org/ws/2004/08/addressing");

			Common.AddSoapHeader(msg, "wsa", 
				"MessageID", "http://schemas.xmlsoap.org/ws/2004/08/addressing", 
				Common.GenMessageId());
			Common.AddSoapHeader(msg, "wsa", 
				"Action", "http://schemas.xmlsoap.org/ws/2004/08/addressing", 
				"http://schemas.xmlsoap.org/ws/2005/04/discovery/Hello");
			Common.AddSoapHeader(msg, "wsa", 
				"To", "http://schemas.xmlsoap.org/ws/2004/08/addressing", 
				remoteUriStr);

			// Add the response endpoint
			XmlElement prefEl = msg.CreateElement("wsa", "Address", "http://schemas.xmlsoap.org/ws/2004/08/addressing");
			prefEl.InnerText = "http://schemas.xmlsoap.org/ws/2004/08/addressing/role/anonymous";
			Common.AddSoapHeader(msg, "wsa", 
				"ReplyTo", "http://schemas.xmlsoap.org/ws/2004/08/addressing", 
				prefEl);

			return msg;

		}

		/// <summary>
		/// Build a probe message with raw addressing headers
		/// </summary>
		/// <param name="remoteUriStr"></param>
		/// <param name="probeTypes"></param>
		/// <returns></returns>
		private SoapEnvelope BuildRawProbe(string remoteUriStr, string probeTypes)
		{
			System.Uri remoteUri = new System.Uri(remoteUriStr);
			SoapEnvelope msg = BuildProbeMsg(remoteUriStr, probeTypes);
			XmlNamespaceManager manager = new XmlNamespaceManager(msg.NameTable);

			manager.AddNamespace("wsa", "http://schemas.xmlsoap.org/ws/2004/08/addressing");

			Common.AddSoapHeader(msg, "wsa", 
				"MessageID", "http://schemas.xmlsoap.org/ws/2004/08/addressing", 
				Common.GenMessageId());
			Common.AddSoapHeader(msg, "wsa", 
				"Action", "http://schemas.xmlsoap.org/ws/2004/08/addressing", 
				"http://schemas.xmlsoap.org/ws/2005/04/discovery/Probe");
			Common.AddSoapHeader(msg, "wsa", 
				"To", "http://schemas.xmlsoap.org/ws/2004/08/addressing", 
				remoteUriStr);

			// Add the response endpoint
			XmlElement prefEl = msg.CreateElement("wsa", "Address", "http://schemas.xmlsoap.org/ws/2004/08/addressing");
			prefEl.InnerText = "http://schemas.xmlsoap.org/ws/2004/08/addressing/role/anonymous";
			Common.AddSoapHeader(msg, "wsa", 
				"ReplyTo", "http://schemas.xmlsoap.org/ws/2004/08/addressing", 
				prefEl);

			return msg;

		}

		/// <summary>
		/// Send a probe message to a URI as a UDP packet
		/// </summary>
		/// <param name="remoteUriStr"></param>
		/// <param name="probeTypes"></param>
		public void ProbeUdp(string remoteUriStr, string probeTypes)
		{
			System.Uri remoteUri = new System.Uri(remoteUriStr);
			System.Net.IPAddress remoteAddr = System.Net.IPAddress.Parse(remoteUri.Host);

			foreach (System.Net.IPAddress localAddr in GetLocalIPs(remoteAddr))
			{

				SoapEnvelope msg = BuildRawProbe(remoteUriStr, probeTypes);

				System.IO.MemoryStream memStream = new System.IO.MemoryStream();
				formatter.Serialize(msg, memStream);
				byte[] buffer = memStream.ToArray();
				if (memStream.Length > 8192) throw new System.ArgumentException("Message is too large");

				Parts.Webservices.Udp.DirectSocket.SendTo(localAddr, buffer, remoteUri, 
					probeMatchReceiver, -1);
			}

		}

		/// <summary>
		/// Send a Hello message (advertisement) to another device as a UDP packet
		/// </summary>
		/// <param name="advertUriStr"></param>
		/// <param name="serviceTypes"></param>
		public void HelloUdp(string advertUriStr, string serviceTypes)
		{
			System.Uri advertUri = new System.Uri(advertUriStr);
			System.Net.IPAddress remoteAddr = System.Net.IPAddress.Parse(advertUri.Host);

			foreach (System.Net.IPAddress localAddr in GetLocalIPs(remoteAddr))
			{

				SoapEnvelope msg = BuildRawHello(advertUriStr, serviceTypes);

				System.IO.MemoryStream memStream = new System.IO.MemoryStream();
				formatter.Serialize(msg, memStream);
				byte[] buffer = memStream.ToArray();
				if (memStream.Length > 8192) throw new System.ArgumentException("Message is too large");

				Parts.Webservices.Udp.DirectSocket.SendTo(localAddr, buffer, advertUri, 
					probeMatchReceiver, -1);
			}

		}

		/// <summary>
		/// Get the local addresses to send from for a given IP address. If unicast,
		/// return the any address of the matching IP protocol; if multicast, return
		/// the local addresses of the adapters for that protocol
		/// (for IPv6 one address per scope id)
		/// </summary>
		/// <returns></returns>
		private System.Net.IPAddress[] GetLocalIPs(IPAddress addr)
		{
			System.Net.IPAddress[] localAddrs = null;

			if (Parts.Net.IP.IsMulticastAddress(addr))
			{
				if (addr.AddressFamily == AddressFamily.InterNetwork)
					localAddrs = Parts.Webservices.Udp.DirectSocket.GetLocalAddresses(addr);
				else if (addr.AddressFamily == AddressFamily.InterNetworkV6)
				{
					localAddrs = IPv6Helper.GetLocalV6Addresses();
				}
			}
			else
			{
				System.Net.IPAddress localAddr = null;
				if (addr.AddressFamily == AddressFamily.InterNetwork)
					localAddr = System.Net.IPAddress.Any;
				else if (addr.AddressFamily == AddressFamily.InterNetworkV6)
					localAddr = System.Net.IPAddress.IPv6Any;
				localAddrs = new System.Net.IPAddress[]{localAddr};
			}
			return localAddrs;
		}

		/// <summary>
		/// noob test
		/// </summary>
		public void TestDeser()
		{
			XmlSerializer s = new XmlSerializer(typeof(ProbeMatchesType), wsdNS);
			ProbeMatchType m = new ProbeMatchType();
			ProbeMatchesType p = new ProbeMatchesType();

			p.ProbeMatch = new ProbeMatchType[]{m};
			StringWriter sw = new StringWriter();
			try
			{
				s.Serialize(sw, p);
			}
			catch(Exception e)
			{
				new Parts.Diagnostics.ExceptionExplorer(e).ShowDialog();
			}

			string st = sw.ToString();
			

			StringReader sr = new StringReader(@"<wsd:ProbeMatches 
                    xmlns:wsd='http://schemas.xmlsoap.org/ws/2005/04/discovery'>
                    <wsd:ProbeMatch>
                        <wsa:EndpointReference xmlns:wsa='http://schemas.xmlsoap.org/ws/2004/08/addressing'>
                            <wsa:Address>uuid:8a50456b-d117-4d68-9a00-ed9f53389358</wsa:Address>
                        </wsa:EndpointReference>
                            <wsd:Types>wsdp:Device wscn:ScanDeviceType wprt:PrintDeviceType xrxd:any</wsd:Types>
                        <wsd:XAddrs>http://192.168.0.28:3202/webservices/wsd/TransferService</wsd:XAddrs><wsd:MetadataVersion>1</wsd:MetadataVersion>
                    </wsd:ProbeMatch>
                  </wsd:ProbeMatches>");
			
			object o = s.Deserialize(sr);
			
		}

		/// <summary>
		/// Invoke a delegate, on the UI thread if its target is a control
		/// that requires it
		/// </summary>
		public static void InvokeSafely(Delegate d, params object[] args)
		{
			System.Windows.Forms.Control control =
				d.Target as System.Windows.Forms.Control;
			if (control != null && control.InvokeRequired)
				control.Invoke(d, args);
			else
				d.DynamicInvoke(args);
		}
		
		/// <summary>
		/// Send a directed probe to a specific device via SOAP calls
		/// </summary>
		/// <param name="uri">The URI of the device to query</param>
		/// <returns>The probe matches returned by the device</returns>
		public ProbeMatchesType ProbeDirected(string uri)
		{
			Parts.Webservices.Discovery.Client.DiscoveryService t = 
				new Parts.Webservices.Discovery.Client.DiscoveryService();
			// tell client where to send SOAP messages
			t.Url = uri;

			// Set the version of the SOAP protocol
			t.SoapVersion = SoapProtocolVersion.Soap12;

			// Set the Action message header parameter
			t.Action = new Parts.Webservices.Transfer.Client.ActionType();

			t.Action.Value =
				"http://schemas.xmlsoap.org/ws/2005/04/discovery/Probe";
			t.MessageID = new Parts.Webservices.Discovery.Service.MessageIdType();

			t.MessageID.Value =
				"urn:uuid:" + Guid.NewGuid();

			// Set the To message header parameter
			t.To = new Parts.Webservices.Transfer.Client.ToType();
			t.To.Value = "urn:schemas-xmlsoap-org:ws:2005:04:discovery";
			
			// Set the Action message header parameter
			t.Action = new Parts.Webservices.Transfer.Client.ActionType();

			t.Action.Value =
				"http://schemas.xmlsoap.org/ws/2005/04/discovery/Probe";

			// Set the MessageID message header parameter
			t.MessageID = new Parts.Webservices.Discovery.Service.MessageIdType();

			t.MessageID.Value =
				"urn:uuid:" + Guid.NewGuid();

			Parts.Webservices.Discovery.Service.ProbeType p = 
				new Parts.Webservices.Discovery.Service.ProbeType();
			ProbeMatchesType result = t.ProbeOp(p);
			

			return result;
		}



	}
}
