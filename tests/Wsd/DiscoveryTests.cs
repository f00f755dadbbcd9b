using System;
using System.Linq;
using System.Net;
using System.Threading;
using Microsoft.Web.Services3.Configuration;
using NUnit.Framework;
using Parts.Webservices.Discovery.Service;
using Parts.Webservices.Transfer.Client;
using Parts.XML;
using Tests.Parts.Webservices;
using wsd_proxy;
using DiscoveryClient = wsd_proxy.DiscoveryClient;
using ServiceFinder = wsd_proxy.ServiceFinder;

namespace Tests.Wsd
{
    // The 006 discovery client against the stand-in device's WS-Discovery responder (and its WSD port for Hello).
    [TestFixture]
    public class DiscoveryTests
    {
        static HostServiceType Find(string url, XmlTaggedName type, int wait = 8000)
        {
            HostServiceType found = null;
            ManualResetEvent got = new ManualResetEvent(false);
            new ServiceFinder(WsdDevice.HostedType, h => { found = h; got.Set(); }, null).Find(url, type, 5000, false);
            got.WaitOne(wait);
            return found;
        }

        [Test]
        public void FinderReportsHostedServiceOverUdpAndHttp()
        {
            Assert.AreEqual(WsdDevice.HttpUri + "/wsd/print", Find(WsdDevice.ProbeUri, DiscoveryClient.WSDP_DEVICE_TYPE).EndpointReference.Address.Value);
            Assert.AreEqual(WsdDevice.HttpUri + "/wsd/print", Find(WsdDevice.HttpUri + "/wsd", DiscoveryClient.WSDP_DEVICE_TYPE).EndpointReference.Address.Value);
        }

        // Each finder's probe matches reach that finder (a second one used to get nothing).
        [Test]
        public void EachFinderGetsItsOwnMatches()
        {
            Assert.IsNotNull(Find(WsdDevice.ProbeUri, DiscoveryClient.WSDP_DEVICE_TYPE));
            Assert.IsNotNull(Find(WsdDevice.ProbeUri, DiscoveryClient.WSDP_DEVICE_TYPE));
        }

        [Test]
        public void ClientProbesGetsAndHellos()
        {
            ProbeMatchType udp = null;
            ManualResetEvent got = new ManualResetEvent(false);
            DiscoveryClient c = new DiscoveryClient(m => { udp = m; got.Set(); }, null);
            c.ProbeUdp(WsdDevice.ProbeUri, DiscoveryClient.WSDP_DEVICE_TYPE, "", 1);
            Assert.IsTrue(got.WaitOne(5000), "no ProbeMatches");
            ProbeMatchesType directed = c.ProbeDirected(WsdDevice.HttpUri + "/wsd", DiscoveryClient.WSDP_DEVICE_TYPE, null, 5000, false);
            Assert.AreEqual(udp.XAddrs, directed.ProbeMatch.Single().XAddrs);
            Metadata md = c.Get(udp.XAddrs, 5000, false);
            Assert.AreEqual(WsdDevice.HostedType, md.MetadataSection.SelectMany(s => s.Items).OfType<Relationship1>().Single().Hosted[0].Types);

            c.Hello(StandIn.Url + "/DiscoveryProxy", "http://127.0.0.1:1/me", "urn:uuid:" + Guid.NewGuid(), 2, 10);
            Assert.AreEqual(2, StandIn.Device.WsdHellos.Count(x => x == "http://127.0.0.1:1/me"));

            string at = "soap.udp://127.0.0.1:" + StandInRunner.FreeUdpPort() + "/";
            HelloType hello = null;
            got.Reset();
            c.OnHello += h => { hello = h; got.Set(); };
            c.ListenForHello(at);
            using (WebClient w = new WebClient()) w.DownloadString(WsdDevice.HttpUri + "/wsd/hello?to=" + Uri.EscapeDataString(at));
            Assert.IsTrue(got.WaitOne(5000), "no Hello");
            Assert.AreEqual(udp.XAddrs, hello.XAddrs);
        }

        // A program that uses only 006 can use soap.udp (only Parts' DiscoveryClient used to register it), as in a fresh domain.
        [Test]
        public void ClientRegistersSoapUdp()
        {
            AppDomain d = AppDomain.CreateDomain("006 only", null, AppDomain.CurrentDomain.SetupInformation);
            try { d.DoCallBack(NewClientThenSoapUdp); }
            finally { AppDomain.Unload(d); }
        }

        static void NewClientThenSoapUdp()
        {
            new DiscoveryClient(null, null);
            WebServicesConfiguration.MessagingConfiguration.GetTransport("soap.udp");
        }

        // A directed probe the device does not match is answered by an empty ProbeMatches: nothing is reported.
        [Test]
        public void ProbeForAbsentTypeReportsNothing()
        {
            Assert.IsNull(Find(WsdDevice.HttpUri + "/wsd", new XmlTaggedName("wscn", "ScanDeviceType", "http://schemas.microsoft.com/windows/2006/08/wdp/scan"), 500));
        }
    }
}
