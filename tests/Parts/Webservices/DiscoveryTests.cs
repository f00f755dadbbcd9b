using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Xml;
using System.Threading;
using NUnit.Framework;
using Parts.Webservices.Discovery;
using Parts.Webservices.Discovery.Service;
using Parts.Webservices.Transfer.Client;

namespace Tests.Parts.Webservices
{
    [TestFixture]
    public class DiscoveryTests
    {
        static ProbeMatchType Await(Action<DiscoveryClient> probe)
        {
            ProbeMatchType found = null;
            ManualResetEvent got = new ManualResetEvent(false);
            DiscoveryClient c = new DiscoveryClient(m => { found = m; got.Set(); });
            probe(c);
            Assert.IsTrue(got.WaitOne(5000), "no ProbeMatches");
            return found;
        }

        [Test]
        public void SoapUdpProbeFindsDevice()
        {
            ProbeMatchType m = Await(c => c.Probe(WsdDevice.ProbeUri, "wsdp:Device"));
            Assert.AreEqual(WsdDevice.HttpUri + "/wsd/transfer", m.XAddrs);
            StringAssert.Contains("wsdp:Device", m.Types);
            StringAssert.StartsWith("urn:uuid:", m.EndpointReference.Address.Value);
        }

        [Test]
        public void RawUdpProbeFindsDevice()
        {
            ProbeMatchType m = Await(c => c.ProbeUdp(WsdDevice.ProbeUri, "wsdp:Device"));
            Assert.AreEqual(WsdDevice.HttpUri + "/wsd/transfer", m.XAddrs);
        }

        [Test]
        public void DirectedProbeFindsDevice()
        {
            ProbeMatchesType r = new DiscoveryClient(null).ProbeDirected(WsdDevice.HttpUri + "/wsd");
            Assert.AreEqual(1, r.ProbeMatch.Length);
            Assert.AreEqual(WsdDevice.HttpUri + "/wsd/transfer", r.ProbeMatch[0].XAddrs);
        }

        [Test]
        public void HelloFromDeviceIsHeard()
        {
            string at = "soap.udp://127.0.0.1:" + StandInRunner.FreeUdpPort() + "/";
            DiscoveryClient c = new DiscoveryClient(null);
            HelloType hello = null;
            ManualResetEvent got = new ManualResetEvent(false);
            c.OnHello += h => { hello = h; got.Set(); };
            c.ListenForHello(at);
            using (WebClient w = new WebClient())
                Assert.AreEqual("sent", w.DownloadString(WsdDevice.HttpUri + "/wsd/hello?to=" + Uri.EscapeDataString(at)));
            Assert.IsTrue(got.WaitOne(5000), "no Hello");
            Assert.AreEqual(WsdDevice.HttpUri + "/wsd/transfer", hello.XAddrs);
        }

        // HelloUdp sends a Hello with the Hello action (its builder used to set the Probe action).
        [Test]
        public void HelloUdpSendsHello()
        {
            using (Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                s.Bind(new IPEndPoint(IPAddress.Loopback, 0));
                s.ReceiveTimeout = 5000;
                new DiscoveryClient(null).HelloUdp("soap.udp://" + s.LocalEndPoint + "/", "wsdp:Device");
                byte[] buf = new byte[65536];
                XmlDocument doc = new XmlDocument();
                doc.Load(new MemoryStream(buf, 0, s.Receive(buf)));
                XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("wsa", Common.wsaNS);
                ns.AddNamespace("wsd", DiscoveryClient.wsdNS);
                Assert.AreEqual(Common.actionHello, doc.SelectSingleNode("//wsa:Action", ns).InnerText);
                Assert.AreEqual("wsdp:Device", doc.SelectSingleNode("//wsd:Hello/wsd:Types", ns).InnerText);
            }
        }

        // A raw Probe datagram keeps the wsa:MessageID its builder writes (the WSE stand-in used to drop it).
        [Test]
        public void RawProbeKeepsMessageId()
        {
            using (Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                s.Bind(new IPEndPoint(IPAddress.Loopback, 0));
                s.ReceiveTimeout = 5000;
                new DiscoveryClient(null).ProbeUdp("soap.udp://" + s.LocalEndPoint + "/", "wsdp:Device");
                byte[] buf = new byte[65536];
                StringAssert.Contains("MessageID>urn:uuid:", System.Text.Encoding.UTF8.GetString(buf, 0, s.Receive(buf)));
            }
        }

        // ListenForProbe hands Probes to a Probe receiver (it used to register the ProbeMatches one).
        [Test]
        public void ListenForProbeReceivesProbe()
        {
            string at = "soap.udp://127.0.0.1:" + StandInRunner.FreeUdpPort() + "/";
            DiscoveryClient listener = new DiscoveryClient(null);
            Probe probe = null;
            ManualResetEvent got = new ManualResetEvent(false);
            listener.OnProbe += p => { probe = p; got.Set(); };
            listener.ListenForProbe(at);
            new DiscoveryClient(null).ProbeUdp(at, "wsdp:Device");
            Assert.IsTrue(got.WaitOne(5000), "no Probe");
            Assert.AreEqual("wsdp:Device", probe.Types);
        }

        [Test]
        public void GetReturnsDeviceMetadata()
        {
            Metadata md = new DiscoveryClient(null).Get(WsdDevice.HttpUri + "/wsd/transfer");
            Assert.AreEqual(3, md.MetadataSection.Length);
            Relationship1 r = md.MetadataSection.SelectMany(s => s.Items).OfType<Relationship1>().Single();
            Assert.AreEqual(WsdDevice.HostedType, r.Hosted[0].Types);
            Assert.AreEqual(WsdDevice.HttpUri + "/wsd/print", r.Hosted[0].EndpointReference.Address.Value);
        }

        [Test]
        public void ServiceFinderReportsHostedService()
        {
            HostServiceType found = null;
            ManualResetEvent got = new ManualResetEvent(false);
            ServiceFinder f = new ServiceFinder(WsdDevice.HostedType, h => { found = h; got.Set(); });
            f.Find(WsdDevice.ProbeUri, "wsdp:Device");
            Assert.IsTrue(got.WaitOne(8000), "no service");
            Assert.AreEqual(WsdDevice.HttpUri + "/wsd/print", found.EndpointReference.Address.Value);
        }
    }
}
