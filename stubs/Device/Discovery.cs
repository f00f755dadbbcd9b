// Stand-in device: the WS-Discovery side of a networked device, on loopback only. Stands in for the device's
// discovery responder and its WS-Transfer metadata service. Options (see Program): --wsd-udp PORT answers a
// Probe datagram on 127.0.0.1:PORT with ProbeMatches sent back to the prober; --wsd-http PORT serves POST
// (a directed Probe gives ProbeMatches, a WS-Transfer Get gives the device metadata with its hosted service)
// and GET /wsd/hello?to=soap.udp://127.0.0.1:P/ (sends a Hello datagram there); --wsd-hello URI sends a Hello
// at start; --wsd-types, --wsd-hosted and --wsd-service set the device types, hosted service type and address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace StandInDevice
{
    public class Discovery
    {
        const string S12 = "http://www.w3.org/2003/05/soap-envelope", WSA = "http://schemas.xmlsoap.org/ws/2004/08/addressing",
            WSD = "http://schemas.xmlsoap.org/ws/2005/04/discovery", DPWS = "http://schemas.xmlsoap.org/ws/2006/02/devprof",
            MEX = "http://schemas.xmlsoap.org/ws/2004/09/mex", WXF = "http://schemas.xmlsoap.org/ws/2004/09/transfer",
            PRT = "http://schemas.microsoft.com/windows/2006/08/wdp/print";
        static readonly Dictionary<string, string> Prefixes = new Dictionary<string, string> { { "wsdp", DPWS }, { "wprt", PRT } };

        readonly string id = "urn:uuid:" + Guid.NewGuid(), name, types, hosted, service;
        readonly int udpPort, httpPort;
        int messageNumber;
        Socket udp;

        public Discovery(Dictionary<string, string> o)
        {
            Func<string, string, string> opt = (k, d) => o.ContainsKey(k) ? o[k] : d;
            udpPort = int.Parse(opt("wsd-udp", "0"));
            httpPort = int.Parse(opt("wsd-http", "0"));
            name = opt("name", "standin-device");
            types = opt("wsd-types", "wsdp:Device wprt:PrintDeviceType");
            hosted = opt("wsd-hosted", "wprt:PrintServiceType");
            service = opt("wsd-service", "http://127.0.0.1:" + httpPort + "/wsd/print");
            if (o.ContainsKey("wsd-hello")) hello = o["wsd-hello"];
        }
        readonly string hello;

        string XAddrs { get { return "http://127.0.0.1:" + httpPort + "/wsd/transfer"; } }

        public void Start()
        {
            udp = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            udp.Bind(new IPEndPoint(IPAddress.Loopback, udpPort));
            if (udpPort > 0) new Thread(UdpLoop) { IsBackground = true }.Start();
            if (httpPort > 0)
            {
                var l = new TcpListener(IPAddress.Loopback, httpPort);
                l.Start();
                new Thread(() => { while (true) { var c = l.AcceptTcpClient(); new Thread(() => Serve(c)) { IsBackground = true }.Start(); } }) { IsBackground = true }.Start();
            }
            Program.Log("wsd up: udp " + udpPort + ", http " + httpPort + ", id " + id);
            if (hello != null) SendHello(hello);
        }

        void UdpLoop()
        {
            var buf = new byte[65536];
            while (true)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int n = udp.ReceiveFrom(buf, ref from);
                try
                {
                    var doc = new XmlDocument();
                    doc.Load(new MemoryStream(buf, 0, n));
                    XmlElement probe = BodyElement(doc);
                    if (probe == null || probe.LocalName != "Probe" || probe.NamespaceURI != WSD) continue;
                    bool match = Matches(probe);
                    Program.Log("wsd udp Probe from " + from + (match ? " matched" : " not matched"));
                    if (!match) continue;
                    byte[] reply = Encoding.UTF8.GetBytes(Envelope(WSD + "/ProbeMatches", WSA + "/role/anonymous", MessageId(doc), ProbeMatches()));
                    udp.SendTo(reply, from);
                }
                catch (Exception e) { Program.Log("wsd udp: " + e.Message); }
            }
        }

        void SendHello(string to)
        {
            var u = new Uri(to);
            var addr = IPAddress.Parse(u.DnsSafeHost);
            if (!IPAddress.IsLoopback(addr)) throw new ArgumentException("loopback only: " + to);
            string body = "<wsd:Hello>" + Match() + "</wsd:Hello>";
            byte[] msg = Encoding.UTF8.GetBytes(Envelope(WSD + "/Hello", "urn:schemas-xmlsoap-org:ws:2005:04:discovery", null, body));
            udp.SendTo(msg, new IPEndPoint(addr, u.Port));
            Program.Log("wsd Hello sent to " + to);
        }

        void Serve(TcpClient c)
        {
            try
            {
                using (c)
                {
                    Stream s = c.GetStream();
                    HttpRequest req;
                    while ((req = HttpRequest.Read(s)) != null)
                    {
                        Handle(req).Write(s, req.KeepAlive);
                        if (!req.KeepAlive) break;
                    }
                }
            }
            catch (Exception e) { if (!(e is IOException)) Program.Log("wsd http: " + e.Message); }
        }

        HttpResponse Handle(HttpRequest r)
        {
            if (r.Method == "GET" && r.Path.StartsWith("/wsd/hello?to=", StringComparison.Ordinal))
            {
                try { SendHello(Uri.UnescapeDataString(r.Path.Substring(14))); }
                catch (Exception e) { return new HttpResponse { Status = 400, Body = Encoding.UTF8.GetBytes(e.Message) }; }
                return new HttpResponse { Body = Encoding.UTF8.GetBytes("sent") };
            }
            var doc = new XmlDocument();
            try { doc.Load(new MemoryStream(r.Body)); }
            catch (Exception) { return new HttpResponse { Status = 400 }; }
            XmlElement req = BodyElement(doc);
            XmlElement action = Header(doc, WSA, "Action");
            string body, act;
            if (req != null && req.LocalName == "Probe" && req.NamespaceURI == WSD)
            {
                body = Matches(req) ? ProbeMatches() : "<wsd:ProbeMatches/>";
                act = WSD + "/ProbeMatches";
            }
            else if (action != null && action.InnerText.Trim() == WXF + "/Get")
            {
                body = Metadata();
                act = WXF + "/GetResponse";
            }
            else return new HttpResponse { Status = 404 };
            Program.Log("wsd http " + r.Path + " " + act);
            return new HttpResponse { ContentType = "application/soap+xml; charset=utf-8",
                Body = Encoding.UTF8.GetBytes(Envelope(act, WSA + "/role/anonymous", MessageId(doc), body)) };
        }

        static XmlElement BodyElement(XmlDocument doc)
        {
            XmlElement b = doc.DocumentElement == null ? null : doc.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Body");
            return b == null ? null : b.ChildNodes.OfType<XmlElement>().FirstOrDefault();
        }

        static XmlElement Header(XmlDocument doc, string ns, string local)
        {
            XmlElement h = doc.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Header");
            return h == null ? null : h.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == local && e.NamespaceURI == ns);
        }

        static string MessageId(XmlDocument doc)
        {
            XmlElement m = Header(doc, WSA, "MessageID");
            return m == null ? null : m.InnerText.Trim();
        }

        // Every type the probe names (prefix resolved in the probe) is one of this device's types; no types matches all.
        bool Matches(XmlElement probe)
        {
            XmlElement t = probe.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Types");
            if (t == null) return true;
            foreach (string q in t.InnerText.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = q.IndexOf(':');
                string ns = i < 0 ? "" : t.GetNamespaceOfPrefix(q.Substring(0, i)), local = q.Substring(i + 1);
                if (!types.Split(' ').Any(d => d.Substring(d.IndexOf(':') + 1) == local && (ns == "" || !Prefixes.ContainsKey(d.Split(':')[0]) || Prefixes[d.Split(':')[0]] == ns)))
                    return false;
            }
            return true;
        }

        string Match()
        {
            return "<wsa:EndpointReference><wsa:Address>" + id + "</wsa:Address></wsa:EndpointReference><wsd:Types>" + types +
                "</wsd:Types><wsd:XAddrs>" + XAddrs + "</wsd:XAddrs><wsd:MetadataVersion>1</wsd:MetadataVersion>";
        }

        string ProbeMatches() { return "<wsd:ProbeMatches><wsd:ProbeMatch>" + Match() + "</wsd:ProbeMatch></wsd:ProbeMatches>"; }

        string Metadata()
        {
            string dialect = "<mex:MetadataSection Dialect=\"" + DPWS + "/";
            return "<mex:Metadata>" +
                dialect + "ThisModel\"><wsdp:ThisModel><wsdp:Manufacturer>Stand-in</wsdp:Manufacturer><wsdp:ModelName>" + name + "</wsdp:ModelName></wsdp:ThisModel></mex:MetadataSection>" +
                dialect + "ThisDevice\"><wsdp:ThisDevice><wsdp:FriendlyName>" + name + "</wsdp:FriendlyName></wsdp:ThisDevice></mex:MetadataSection>" +
                dialect + "Relationship\"><wsdp:Relationship Type=\"" + DPWS + "/host\">" +
                "<wsdp:Host><wsa:EndpointReference><wsa:Address>" + id + "</wsa:Address></wsa:EndpointReference><wsdp:Types>" + types + "</wsdp:Types><wsdp:ServiceId>" + id + "</wsdp:ServiceId></wsdp:Host>" +
                "<wsdp:Hosted><wsa:EndpointReference><wsa:Address>" + service + "</wsa:Address></wsa:EndpointReference><wsdp:Types>" + hosted + "</wsdp:Types><wsdp:ServiceId>" + id + "/service</wsdp:ServiceId></wsdp:Hosted>" +
                "</wsdp:Relationship></mex:MetadataSection></mex:Metadata>";
        }

        string Envelope(string action, string to, string relatesTo, string body)
        {
            int n = Interlocked.Increment(ref messageNumber);
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><s:Envelope xmlns:s=\"" + S12 + "\" xmlns:wsa=\"" + WSA + "\" xmlns:wsd=\"" + WSD +
                "\" xmlns:wsdp=\"" + DPWS + "\" xmlns:wprt=\"" + PRT + "\" xmlns:mex=\"" + MEX + "\"><s:Header><wsa:Action>" + action +
                "</wsa:Action><wsa:MessageID>urn:uuid:" + Guid.NewGuid() + "</wsa:MessageID>" +
                (relatesTo == null ? "" : "<wsa:RelatesTo>" + relatesTo + "</wsa:RelatesTo>") + "<wsa:To>" + to +
                "</wsa:To><wsd:AppSequence InstanceId=\"1\" MessageNumber=\"" + n + "\"/></s:Header><s:Body>" + body + "</s:Body></s:Envelope>";
        }
    }
}
