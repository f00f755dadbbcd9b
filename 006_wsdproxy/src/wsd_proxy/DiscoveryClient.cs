/*
 * Implements the client side of WS-Discovery: it sends probes and hellos, fetches device metadata
 * over WS-Transfer, and hands incoming hello and probe-match messages to caller callbacks.
 * DiscoveryClient registers the soap.udp transport and wires its receivers' loggers to its own
 * logger when it is constructed. Probe replies return to a per-client local endpoint served by
 * ProbeReceiver, and hellos arrive at URLs served by HelloReceiver. Both receivers pass results
 * through InvokeSafely, so Windows Forms callbacks run on their control's thread. ProbeUdp sends a
 * serialized probe from every suitable local address, using IPv6Helper for IPv6 multicast
 * interfaces.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.IO;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;
using Microsoft.Web.Services3.Addressing;
using Parts.Webservices.Discovery;
using Parts.Webservices.Discovery.Service;
using Parts.Log;
using System.Xml;
using Parts.XML;
using Parts.Webservices;
using Parts.Diagnostics;
using System.Threading;
using Parts.Net;
using Parts.Webservices.Udp;
using System.Collections.Generic;
using Parts.Webservices.Transfer.Client;
using System.Web.Services.Protocols;

namespace wsd_proxy {
    /// <summary>
    /// Each instance owns one ProbeReceiver and one HelloReceiver, and one random local path that
    /// identifies where its probe replies arrive.
    /// </summary>
    public class DiscoveryClient {
        public Logger Logger { get { return logger; } }
        /// <summary>
        /// Receives log output forwarded from both receivers and from SoapLog; the forwarding is
        /// set up in the constructor.
        /// </summary>
        Logger logger = new Logger();

        /// <summary>
        /// Serializes envelopes to raw bytes for ProbeUdp, which sends them with its own sockets
        /// instead of through a SoapSender.
        /// </summary>
        ISoapFormatter formatter = new SoapPlainFormatter();

        /// <summary>
        /// The WS-Discovery multicast group and port for IPv4, with the IPv6 link-local group on
        /// the next line; the soap.udp scheme works only after SoapUdpTransport.Register has run.
        /// </summary>
        public const string IPv4MulticastProbeAddress = "soap.udp://239.255.255.250:3702/";
        public const string IPv6MulticastProbeAddress = "soap.udp://[FF02::C]:3702/";
        public const string UnicastProbeAddress = "http://localhost:3702/";

        /// <summary>
        /// Same targets as above, with the DiscoveryProxy path appended.
        /// </summary>
        public const string IPv4MulticastProbeAddressProxy = "soap.udp://239.255.255.250:3702/DiscoveryProxy";
        public const string IPv6MulticastProbeAddressProxy = "soap.udp://[FF02::C]:3702/DiscoveryProxy";
        public const string UnicastProbeAddressProxy = "http://localhost:3702/DiscoveryProxy";

        public delegate void ProbeMatchedFn(Parts.Webservices.Discovery.Service.ProbeMatchType match);
        public delegate void HelloReceivedFn(Parts.Webservices.Discovery.Service.HelloType hello);

        /// <summary>
        /// Raised from GotHello for each hello that HelloReceiver decodes; it is not raised when no
        /// handler is attached.
        /// </summary>
        public event HelloReceivedFn OnHello;
        /// <summary>
        /// Probe type names pairing a prefix with a namespace; BuildProbeMsg declares the prefix on
        /// the envelope, so the Types text can use it.
        /// </summary>
        public static XmlTaggedName WSDP_DEVICE_TYPE = new XmlTaggedName("wsdp", "Device", wsdpNS);
        public static XmlTaggedName WDP_DQ_SERVICE_TYPE = new XmlTaggedName("xwdp-dq", "WdpDistributedQueueServiceType", wdpdqNS);

        public const string wsdpNS = "http://schemas.xmlsoap.org/ws/2006/02/devprof";
        public const string wdpdqNS = "http://xml.namespaces.obrefen.com/enterprise/wdp/DistributedQueue/1";

        public const string WSDP_PREF = "wsdp";
        public const string WDP_DQ_PREF = "xwdp-dq";
        public const string WDP_DQ_SERVICE_STRING = "WdpDistributedQueueServiceType";
        public const string wsdNS = "http://schemas.xmlsoap.org/ws/2005/04/discovery";
        public const string anonymous = "http://schemas.xmlsoap.org/ws/2004/08/addressing/role/anonymous";

        ProbeReceiver probeReceiver;
        HelloReceiver helloReceiver;
        X509Certificate clientCertificate;
        // this client's own path on the local endpoint, so the matches to its probes come back to it
        string localPath = Guid.NewGuid().ToString("N");

        public X509Certificate ClientCertificate {
            get {
                return clientCertificate;
            }
        }

        /// <summary>
        /// probeMatched is called once for each ProbeMatch entry in every reply, and it may be
        /// null. clientCertificate is used by Get and may also be null.
        /// </summary>
        public DiscoveryClient(ProbeMatchedFn probeMatched, X509Certificate clientCertificate) {
            this.clientCertificate = clientCertificate;
            this.probeReceiver = new ProbeReceiver(probeMatched);
            this.probeReceiver.Logger.Listen(Logger);

            this.helloReceiver = new HelloReceiver(new HelloReceivedFn(GotHello));
            this.helloReceiver.Logger.Listen(Logger);

            // Registering the UDP transport here lets every later call accept soap.udp URIs.
            SoapUdpTransport.Register();
            SoapLog.log.Listen(Logger);
        }

        /// <summary>
        /// All URLs share the single helloReceiver, so each hello reaches the same OnHello event
        /// wherever it arrived.
        /// </summary>
        public void ListenForHello(string[] helloUrls) {
            foreach (String url in helloUrls)
                ListenForHello(url);
        }

        public void ListenForHello(string helloUrl) {
            SoapReceivers.Add(new EndpointReference(new Uri(helloUrl)), helloReceiver);
        }

        /// <summary>
        /// Sends the same Hello body repetitions times and waits intervalms only between sends. For
        /// example, 3 repetitions at 100 ms give sends at about 0, 100 and 200 ms, and 0
        /// repetitions send nothing.
        /// </summary>
        public void Hello(string url, string xaddr, string refid, int repetitions, int intervalms) {
            wsd_proxy.WSDDiscoveryWse3.DiscoveryBinding service = new wsd_proxy.WSDDiscoveryWse3.DiscoveryBinding();
            service.Url = url;
            service.SoapVersion = SoapProtocolVersion.Soap12;

            HelloType hello = new HelloType();
            // The metadata version is fixed at 1, and refid becomes the endpoint reference
            // address.
            hello.MetadataVersion = 1;
            hello.XAddrs = xaddr;
            hello.EndpointReference = new Parts.Webservices.Discovery.Service.EndpointReferenceType();
            hello.EndpointReference.Address = new Parts.Webservices.Transfer.Client.AttributedURI();
            hello.EndpointReference.Address.Value = refid;

            for (int i = 0; i < repetitions; ++i) {
                if (i > 0 && intervalms > 0) Thread.Sleep(intervalms);
                service.HelloOp(hello);
            }
        }

        /// <summary>
        /// Performs a WS-Transfer Get against url and returns the Metadata it answers with. timeout
        /// goes to the binding's Timeout.
        /// </summary>
        public Metadata Get(string url, int timeout, bool useproxy) {
            wsd_proxy.WSDTransferWse3.TransferBinding service = new wsd_proxy.WSDTransferWse3.TransferBinding();
            service.Timeout = timeout;
            SoapHttpClientProtocol s;
            // A WebProxy with no address makes the request connect directly, without the system
            // proxy; when useproxy is true the binding's default proxy stays in place.
            if (!useproxy) service.Proxy = new WebProxy();
            if (clientCertificate != null)
                service.ClientCertificates.Add(clientCertificate);

            service.Url = "urn:uuid:658fa153-00eb-4bf4-8c91-f7cca21eb980";
            s = service;
            // This assignment replaces the Url set two lines earlier, so requests go to url.
            s.Url = url;
            service.SoapVersion = SoapProtocolVersion.Soap12;

            s.SoapVersion = SoapProtocolVersion.Soap12;

            XmlDocument xml = new XmlDocument();
            // The element is created but not appended to the document; it is passed as the Get
            // body argument.
            XmlElement doc = xml.CreateElement("Get", "http://schemas.xmlsoap.org/ws/2004/09/transfer/Get");

            Metadata md = service.Get(doc);
            return md;
        }

        /// <summary>
        /// Runs on the receiver's thread. InvokeSafely moves the call to the UI thread when the
        /// event's target is a control.
        /// </summary>
        public void GotHello(Parts.Webservices.Discovery.Service.HelloType hello) {
            if (OnHello == null) return;
            InvokeSafely(OnHello, hello);
        }

        static string GetUUID() {
            // The "D" format gives the hyphenated 36-character form, while localPath uses "N",
            // which is 32 hex digits without hyphens.
            return Guid.NewGuid().ToString("D");
        }

        public static string GenMessageId() {
            return "urn:uuid:" + GetUUID();
        }

        private EndpointReference GetLocalEndpoint(string uristr) {
            UriBuilder uri = new UriBuilder(uristr);
            IPAddress[] addrs = Dns.GetHostAddresses(uri.Host);
            // An empty result throws here, so the probe is never built with an unusable reply
            // address.
            if (addrs.Length > 0) {
                if (addrs[0].AddressFamily == AddressFamily.InterNetworkV6)
                    uri.Host = IPAddress.IPv6Any.ToString();
                else
                    uri.Host = IPAddress.Any.ToString();
            }
            else
                throw new Exception("Cannot get IP address for " + uri.Host);
            uri.Port = 0;
            uri.Path = localPath;

            return new EndpointReference(uri.Uri);
        }

        /// <summary>
        /// Builds a Probe envelope whose ReplyTo is this client's local endpoint, so matches return
        /// to probeReceiver. Its To is the fixed discovery URN, not the transport address.
        /// </summary>
        private SoapEnvelope BuildProbeMsg(string uri, XmlTaggedName type, string scopes) {
            SoapEnvelope se = new SoapEnvelope(SoapProtocolVersion.Soap12);
            // Declares the type's prefix on the envelope, so a prefixed name in the Types element
            // can be resolved by the receiver.
            se.Envelope.SetAttribute("xmlns:" + type.Tag, type.Namespace);
            se.Envelope.SetAttribute("xmlns:wsd", wsdNS);

            se.Context.Addressing.Action = new Microsoft.Web.Services3.Addressing.Action("http://schemas.xmlsoap.org/ws/2005/04/discovery/Probe");
            EndpointReference epr = GetLocalEndpoint(uri);

            se.Context.Addressing.ReplyTo = new ReplyTo(epr);
            se.Context.Addressing.To = new To(new Uri("urn:schemas-xmlsoap-org:ws:2005:04:discovery"));
            wsd_proxy.WSDDiscoveryWse3.Probe probe = new wsd_proxy.WSDDiscoveryWse3.Probe();
            probe.Types = type.ToString();
            // Scopes are added only when non-empty, with a single scope string and the STRCMP0
            // match rule.
            if (scopes != null && scopes.Length > 0) {
                probe.Scopes = new wsd_proxy.WSDDiscoveryWse3.ScopesType();
                probe.Scopes.Text = new string[] { scopes };
                probe.Scopes.MatchBy = "http://schemas.xmlsoap.org/ws/2004/10/discovery/STRCMP0";
            }

            try {
                se.SetBodyObject(probe, wsdNS);
            }
            catch (Exception ex) {
                string st = ex.StackTrace;
            }
            return se;
        }

        /// <summary>
        /// Sends a probe through WSE's SoapSender and routes the replies to probeReceiver.
        /// </summary>
        public void Probe(string uri, XmlTaggedName type, string scopes) {
            SoapEnvelope se = BuildProbeMsg(uri, type, scopes);

            // Only add receiver if not there already
            EndpointReference epr = GetLocalEndpoint(uri);
            if (!SoapReceivers.Contains(epr))
                SoapReceivers.Add(epr, this.probeReceiver);

            SoapSender sender = new SoapSender(new Uri(uri));
            Logger.LogInfo(Verbosity.Chatty, "Sending discovery probe message");
            sender.Send(se);
        }

        /// <summary>
        /// Starts from the probe built by BuildProbeMsg and also writes WS-Addressing MessageID,
        /// Action, To and ReplyTo headers straight into the header XML. ReplyTo carries the
        /// anonymous address, and To carries the remote URI string.
        /// </summary>
        private SoapEnvelope BuildRawHello(string remoteUriStr, XmlTaggedName type, string scopes) {
            Uri remoteUri = new Uri(remoteUriStr);
            SoapEnvelope se = BuildProbeMsg(remoteUriStr, type, scopes);

            XmlNamespaceManager xmlns = new XmlNamespaceManager(se.NameTable);
            xmlns.AddNamespace("wsa", "http://schemas.xmlsoap.org/ws/2004/08/addressing");

            Common.AddSoapHeader(se, "wsa", "MessageID", "http://schemas.xmlsoap.org/ws/2004/08/addressing", Common.GenMessageId());
            Common.AddSoapHeader(se, "wsa", "Action", "http://schemas.xmlsoap.org/ws/2004/08/addressing", "http://schemas.xmlsoap.org/ws/2005/04/discovery/Probe");

            Common.AddSoapHeader(se, "wsa", "To", "http://schemas.xmlsoap.org/ws/2004/08/addressing", remoteUriStr);
            XmlElement replyTo = se.CreateElement("wsa", "Address", "http://schemas.xmlsoap.org/ws/2004/08/addressing");
            replyTo.InnerText = anonymous;
            Common.AddSoapHeader(se, "wsa", "ReplyTo", "http://schemas.xmlsoap.org/ws/2004/08/addressing", replyTo);
            return se;
        }

        /// <summary>
        /// Resolves the remote host and sends one serialized probe for each pair of a resolved
        /// remote address and a local address returned by GetLocalIPs. For example, one IPv4
        /// multicast address and two IPv4 interfaces give two sends. ttl is handed to DirectSocket.
        /// </summary>
        public void ProbeUdp(string remoteUriStr, XmlTaggedName type, string scopes, int ttl) {
            UriBuilder uri = new UriBuilder(remoteUriStr);
            IPAddress[] addrs = Dns.GetHostAddresses(uri.Host);
            foreach (IPAddress remoteAddr in addrs) {
                // Get all local addresses -- works for interaddressing multilink and VPN environments.
                IPAddress[] localaddrs = GetLocalIPs(remoteAddr);
                foreach (IPAddress localaddr in localaddrs) {
                    // The host is replaced by the literal address, so each envelope's To header
                    // names the exact address it is sent to.
                    uri.Host = remoteAddr.ToString();

                    SoapEnvelope env = BuildRawHello(uri.Uri.ToString(), type, scopes);
                    MemoryStream wre = new MemoryStream();
                    formatter.Serialize(env, wre);
                    byte[] bytes = wre.ToArray();
                    // Messages over 8192 bytes throw, which also stops the sends for any remaining
                    // addresses.
                    if (wre.Length > 8192)
                        throw new ArgumentException("Message is too large");

                    // Send message to all its targets.
                    // Its as if we were the Discovery services running on every interface.
                    DirectSocket.SendTo(localaddr, bytes, uri.Uri, this.probeReceiver, ttl);
                }
            }
        }

        /// <summary>
        /// For multicast, this returns every local address of the matching family, so the probe
        /// leaves on each interface. For unicast, it returns one wildcard address and the OS
        /// chooses the route. For any other family, the multicast branch returns null and the
        /// unicast branch returns an array holding one null.
        /// </summary>
        private IPAddress[] GetLocalIPs(IPAddress addr) {
            IPAddress[] localips = null;

            if (IP.IsMulticastAddress(addr)) {
                if (addr.AddressFamily == AddressFamily.InterNetwork)
                    localips = DirectSocket.GetLocalAddresses(addr);
                else if (addr.AddressFamily == AddressFamily.InterNetworkV6)
                    localips = IPv6Helper.GetLocalV6Addresses();
            }
            else {
                IPAddress localip = null;
                if (addr.AddressFamily == AddressFamily.InterNetwork)
                    localip = IPAddress.Any;
                else if (addr.AddressFamily == AddressFamily.InterNetworkV6)
                    localip = IPAddress.IPv6Any;

                localips = new IPAddress[] { localip };
            }
            return localips;
        }

        /// <summary>
        /// Round-trips ProbeMatches through XmlSerializer. It first serializes an empty instance,
        /// showing a dialog on failure, then deserializes a fixed sample.
        /// </summary>
        public void TestDeser() {
            XmlSerializer ser = new XmlSerializer(typeof(Parts.Webservices.Discovery.Service.ProbeMatchesType), wsdNS);
            Parts.Webservices.Discovery.Service.ProbeMatchType probem = new Parts.Webservices.Discovery.Service.ProbeMatchType();
            Parts.Webservices.Discovery.Service.ProbeMatchesType pm = new Parts.Webservices.Discovery.Service.ProbeMatchesType();
            pm.ProbeMatch = new Parts.Webservices.Discovery.Service.ProbeMatchType[] { probem };

            StringWriter wr = new StringWriter();
            try {
                ser.Serialize(wr, pm);
            }
            catch (Exception ex) {
                new ExceptionExplorer(ex).ShowDialog();
            }
            String str = wr.ToString();
            StringReader rd = new StringReader(@"<wsd:ProbeMatches 
                    xmlns:wsd='http://schemas.xmlsoap.org/ws/2005/04/discovery'>
                    <wsd:ProbeMatch>
                        <wsa:EndpointReference xmlns:wsa='http://schemas.xmlsoap.org/ws/2004/08/addressing'>
                            <wsa:Address>uuid:8a50456b-d117-4d68-9a00-ed9f53389358</wsa:Address>
                        </wsa:EndpointReference>
                            <wsd:Types>wsdp:Device wscn:ScanDeviceType wprt:PrintDeviceType xrxd:any</wsd:Types>
                        <wsd:XAddrs>http://192.168.0.28:53202/webservices/wsd/TransferService</wsd:XAddrs><wsd:MetadataVersion>1</wsd:MetadataVersion>
                    </wsd:ProbeMatch>
                  </wsd:ProbeMatches>");
            object obj = ser.Deserialize(rd);
        }

        /// <summary>
        /// For a multicast delegate, Target is the target of the last subscriber, so only that one
        /// decides whether to marshal. Control.Invoke blocks until the UI thread has run the call,
        /// and DynamicInvoke runs it on the current thread.
        /// </summary>
        public static void InvokeSafely(Delegate d, params object[] args) {
            Control ctrl = d.Target as Control;
            if (ctrl != null && ctrl.InvokeRequired) {
                ctrl.Invoke(d, args);
            }
            else
                d.DynamicInvoke(args);
        }

        /// <summary>
        /// These overloads default to no certificate, then to a single attempt with no interval.
        /// </summary>
        public ProbeMatchesType ProbeDirected(string uri, XmlTaggedName type, string scopes, int timeout, bool useproxy) {
            return ProbeDirected(uri, type, scopes, timeout, useproxy, null);
        }
        public ProbeMatchesType ProbeDirected(string uri, XmlTaggedName type, string scopes, int timeout, bool useproxy, X509Certificate cer) {
            return ProbeDirected(uri, type, scopes, timeout, useproxy, cer, 0, 1);
        }
        /// <summary>
        /// Sends a unicast Probe through the generated binding reps times and returns only the last
        /// reply. reps of 0 returns null. Any failure is wrapped in a DiscoveryException that names
        /// uri.
        /// </summary>
        public ProbeMatchesType ProbeDirected(string uri, XmlTaggedName type, string scopes, int timeout, bool useproxy, X509Certificate cer, int intervalms, int reps) {
            try {
                var service = new wsd_proxy.WSDDiscoveryWse3.DiscoveryBinding();
                if (cer != null)
                    service.ClientCertificates.Add(cer);
                wsd_proxy.WSDDiscoveryWse3.DiscoveryBinding s;
                service.Url = "urn:schemas-xmlsoap-org:ws:2005:04:discovery";
                s = service;
                s.Url = uri;
                service.SoapVersion = SoapProtocolVersion.Soap12; 

                service.Timeout = timeout;
                if (!useproxy) service.Proxy = new WebProxy();

                wsd_proxy.WSDDiscoveryWse3.ProbeType probe = new wsd_proxy.WSDDiscoveryWse3.ProbeType();
                // The type's prefix is registered on the probe, and the namespace inside FullName
                // is replaced by that prefix, so Types is written as a prefixed name.
                probe.Namespaces.Add(type.Tag, type.Namespace);
                probe.Types = type.FullName.Replace(type.Namespace, type.Tag);
                if (!string.IsNullOrEmpty(scopes)) {
                    probe.Scopes = new wsd_proxy.WSDDiscoveryWse3.ScopesType();
                    probe.Scopes.Text = new string[] { scopes };
                }
                Parts.Webservices.Discovery.Service.ProbeMatchesType matches = null;
                for (int i = 0; i < reps; ++i) {
                    // if we have a second and subsequent attempt then wait for interval
                    if (i > 0) {
                        // A pending stop request ends the loop early and returns the reply from
                        // the previous attempt.
                        if (Thread.CurrentThread.ThreadState == ThreadState.StopRequested) return matches;
                        Thread.Sleep(intervalms);
                    }
                    matches = service.ProbeOp(probe);
                }
                return matches;
            }
            catch (Exception ex) {
                throw new DiscoveryException("Directed probe to " + uri + " failed - the discovery service there may not be running", ex);
            }
        }
    }

    /// <summary>
    /// Wraps a native library that lists IPv6 multicast-capable interfaces.
    /// </summary>
    class IPv6Helper {
        #region Dll interface
        private const string dll = @"discovery-service-dll.dll";
        [System.Runtime.InteropServices.DllImport(dll, EntryPoint = "GetIpv6MulticastInterfaceList", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern IntPtr GetIpv6MulticastInterfaceList();
        [System.Runtime.InteropServices.DllImport(dll, EntryPoint = "GetIpv6MulticastInterfaceAddress", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern IntPtr GetIpv6MulticastInterfaceAddress(IntPtr list);
        [System.Runtime.InteropServices.DllImport(dll, EntryPoint = "GetIpv6MulticastInterfaceAddressDetails", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern int GetIpv6MulticastInterfaceAddressDetails(IntPtr addr, System.Text.StringBuilder buf, int buflen);
        [System.Runtime.InteropServices.DllImport(dll, EntryPoint = "GetIpv6MulticastInterfaceFree", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern void GetIpv6MulticastInterfaceFree(IntPtr iflist);
        #endregion Dll interface

        /// <summary>
        /// Walks the native interface list until the address call returns zero. It keeps the first
        /// address for each positive interface index and sets that index as the address's ScopeId,
        /// so link-local addresses refer to the right interface. The list is freed in the finally
        /// block even when parsing throws. The order of the results follows the dictionary's
        /// enumeration.
        /// </summary>
        public static IPAddress[] GetLocalV6Addresses() {
            Dictionary<int, IPAddress> addrs = new Dictionary<int, IPAddress>();
            IntPtr iflist = GetIpv6MulticastInterfaceList();
            try {
                IntPtr iflistent;
                while ((iflistent = GetIpv6MulticastInterfaceAddress(iflist)) != IntPtr.Zero) {
                    StringBuilder sb = new StringBuilder(256);
                    // The native call writes the address text into a buffer of 256 characters and
                    // returns the interface index. An index of 0 or less, or one already seen, is
                    // skipped.
                    int index = GetIpv6MulticastInterfaceAddressDetails(iflistent, sb, 256);
                    if (index <= 0 || addrs.ContainsKey(index)) continue;

                    IPAddress addr = IPAddress.Parse(sb.ToString());
                    addr.ScopeId = index;
                    addrs[index] = addr;
                }
            }
            finally {
                GetIpv6MulticastInterfaceFree(iflist);
            }
            IPAddress[] results = new IPAddress[addrs.Values.Count];
            addrs.Values.CopyTo(results, 0);
            return results;
        }

    }

    /// <summary>
    /// Serves the URLs passed to ListenForHello and forwards each decoded Hello body to the
    /// callback it was given, which is DiscoveryClient.GotHello.
    /// </summary>
    class HelloReceiver : SoapReceiver {
        public Logger Logger { get { return logger; } }
        Logger logger = new Logger();
        DiscoveryClient.HelloReceivedFn gotHello;

        public HelloReceiver(DiscoveryClient.HelloReceivedFn gotHello) {
            this.gotHello = gotHello;
        }

        /// <summary>
        /// A body that fails to decode as Hello is tried as a Probe. Probes are dropped silently,
        /// other failures show an exception dialog, and a failure of the Probe decode itself
        /// propagates from the catch block.
        /// </summary>
        protected override void Receive(SoapEnvelope message) {
            Logger.LogInfo(Verbosity.Chatty, "Received hello message");
            XmlSerializer ser = new XmlSerializer(typeof(Parts.Webservices.Discovery.Service.Hello));
            try {
                Parts.Webservices.Discovery.Service.Hello hello = message.GetBodyObject(typeof(Parts.Webservices.Discovery.Service.Hello), DiscoveryClient.wsdNS) as Parts.Webservices.Discovery.Service.Hello;
                if (hello != null)
                    DiscoveryClient.InvokeSafely(gotHello, hello);
            }
            catch (Exception ex) {
                wsd_proxy.WSDDiscoveryWse3.Probe probe = message.GetBodyObject(typeof(wsd_proxy.WSDDiscoveryWse3.Probe), DiscoveryClient.wsdNS) as wsd_proxy.WSDDiscoveryWse3.Probe;
                if (probe != null)
                    return;
                new ExceptionExplorer(ex).ShowDialog();
            }
        }

    }

    /// <summary>
    /// Serves this client's local reply endpoint and turns each ProbeMatches body into one callback
    /// per match.
    /// </summary>
    class ProbeReceiver : SoapReceiver {
        DiscoveryClient.ProbeMatchedFn probeMatched;
        private Logger logger = new Logger();

        public ProbeReceiver(DiscoveryClient.ProbeMatchedFn probeMatched) {
            this.probeMatched = probeMatched;
        }

        public Logger Logger { get { return logger; } }

        /// <summary>
        /// Errors from WSE processing are logged here, so a bad reply does not propagate out of the
        /// receiver.
        /// </summary>
        public override void ProcessMessage(SoapEnvelope message) {
            try {
                base.ProcessMessage(message);
            }
            catch (Exception ex) {
                logger.LogError(ex, "Cannot process msg");
            }
        }

        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Removes AppSequence headers before the base class processes the header block. Any
        /// failure is logged as a warning instead of propagating.
        /// </summary>
        protected override void ProcessMessageHeaders(SoapEnvelope message) {
            try {
                foreach (XmlNode x in GetCustomHeaders(message.Header)) {
                    message.Header.RemoveChild(x);
                }
                // Runs after the removal, so the base class sees the header block without those
                // headers.
                base.ProcessMessageHeaders(message);
            }
            catch (Exception ex) {
                logger.LogWarning(Verbosity.Quiet, "Could not process one or more headers: " + ex.Message);
            }
        }

        /// <summary>
        /// Matching nodes are collected into an array first, because removing children while
        /// iterating ChildNodes would change the live collection.
        /// </summary>
        private XmlNode[] GetCustomHeaders(XmlNode headers) {
            List<XmlNode> result = new List<XmlNode>();
            foreach (XmlNode hdr in headers.ChildNodes)
                if (IsCustomHeader(hdr))
                    result.Add(hdr);
            return result.ToArray();
        }

        /// <summary>
        /// Compares only the local name, so a header named AppSequence is selected whatever
        /// namespace it carries.
        /// </summary>
        private bool IsCustomHeader(XmlNode header) {
            XmlQualifiedName nm = new XmlQualifiedName(header.LocalName, header.NamespaceURI);
            XmlQualifiedName asq = new XmlQualifiedName("AppSequence", "http://schemas.xmlsoap.org/ws/2005/04/discovery");

            return nm.Name == asq.Name;
        }

        /// <summary>
        /// Decodes the body as ProbeMatches and passes it on. A decode failure shows an exception
        /// dialog instead of reaching ProcessMessage's logging.
        /// </summary>
        protected override void Receive(SoapEnvelope message) {
            try {
                XmlNamespaceManager xmlns = new XmlNamespaceManager(message.NameTable);
                xmlns.AddNamespace("wsd", DiscoveryClient.wsdNS);
                xmlns.AddNamespace("wsdp", DiscoveryClient.wsdpNS);

                Parts.Webservices.Discovery.Service.ProbeMatches probeMatches = message.GetBodyObject(typeof(Parts.Webservices.Discovery.Service.ProbeMatches), DiscoveryClient.wsdNS) as Parts.Webservices.Discovery.Service.ProbeMatches;
                if (probeMatches != null)
                    ProbeMatches(probeMatches);
            }
            catch (Exception ex) {
                new ExceptionExplorer(ex).ShowDialog();
            }
        }

        /// <summary>
        /// A reply with no ProbeMatch array produces no callbacks.
        /// </summary>
        public void ProbeMatches(Parts.Webservices.Discovery.Service.ProbeMatchesType probeMatches) {
            Logger.LogInfo(Verbosity.Chatty, "Received probe match message");
            if (probeMatches.ProbeMatch != null)
                foreach (Parts.Webservices.Discovery.Service.ProbeMatchType match in probeMatches.ProbeMatch)
                    ProcessMatch(match);
        }

        /// <summary>
        /// With no callback set, matches are dropped; otherwise each one is marshalled through
        /// InvokeSafely.
        /// </summary>
        private void ProcessMatch(Parts.Webservices.Discovery.Service.ProbeMatchType match) {
            if (probeMatched == null) return;
            DiscoveryClient.InvokeSafely(probeMatched, match);
        }
    }
}
