using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using discovery_service_interop;
using NUnit.Framework;
using Parts.Forms;
using Parts.Log;
using Parts.Webservices;
using wsd_device_interop;

namespace Tests.Discovery
{
    [TestFixture]
    public class DiscSvcTests
    {
        const string Device = "6a4c5d1e-0b7f-4e8a-9c3d-2f1e0a9b8c7d";
        const string Probe = "<s:Envelope xmlns:s='http://www.w3.org/2003/05/soap-envelope' xmlns:a='http://schemas.xmlsoap.org/ws/2004/08/addressing' " +
            "xmlns:d='http://schemas.xmlsoap.org/ws/2005/04/discovery' xmlns:p='http://schemas.example.org/print'><s:Header>" +
            "<a:Action>http://schemas.xmlsoap.org/ws/2005/04/discovery/Probe</a:Action><a:MessageID>urn:uuid:probe-1</a:MessageID></s:Header>" +
            "<s:Body><d:Probe><d:Types>p:{0}</d:Types></d:Probe></s:Body></s:Envelope>";
        const string Resolve = "<s:Envelope xmlns:s='http://www.w3.org/2003/05/soap-envelope' xmlns:a='http://schemas.xmlsoap.org/ws/2004/08/addressing' " +
            "xmlns:d='http://schemas.xmlsoap.org/ws/2005/04/discovery'><s:Header><a:Action>http://schemas.xmlsoap.org/ws/2005/04/discovery/Resolve</a:Action>" +
            "<a:ReplyTo><a:Address>http://schemas.xmlsoap.org/ws/2004/08/addressing/role/anonymous</a:Address></a:ReplyTo></s:Header>" +
            "<s:Body><d:Resolve><a:EndpointReference><a:Address>urn:uuid:" + Device + "</a:Address></a:EndpointReference></d:Resolve></s:Body></s:Envelope>";

        UdpClient peer;
        Logger log = new Logger(true);
        SoapMsgLog soapLog = new SoapMsgLog("discovery");
        Interop interop;
        bool? status;

        [SetUp]
        public void SetUp()
        {
            status = null;
            peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            peer.Client.ReceiveTimeout = 5000;
            string announce = "127.0.0.1:" + ((IPEndPoint)peer.Client.LocalEndPoint).Port;
            interop = new Interop((string section, string prop, int index, ref int total) =>
                                  { total = 1; return prop == "ListenAddress" ? "127.0.0.1" : prop == "AnnounceAddress" ? announce : null; },
                                  name => 0, idType => idType == "uuid" ? Device : null);
        }

        [TearDown]
        public void TearDown() { peer.Close(); }

        DiscSvc NewService(int port)
        {
            return new DiscSvc(log, new[] { port }, log.iLogErrorCallback, log.iLogDebugCallback,
                               soapLog.LogIncomingCallback, soapLog.LogOutgoingCallback,
                               interop.GetDeviceIDCallback, interop.GetConfigPropertyCallback,
                               new FormSafeDelegate(new Action<string, bool>((name, up) => status = up)));
        }

        static int FreePort()
        {
            using (UdpClient u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                return ((IPEndPoint)u.Client.LocalEndPoint).Port;
        }

        string Receive()
        {
            IPEndPoint from = null;
            return Encoding.UTF8.GetString(peer.Receive(ref from));
        }

        [Test]
        public void RunsAnnouncesAnswersProbesAndStops()
        {
            int port = FreePort();
            DiscSvc svc = NewService(port);
            DiscSvc.wsd_AddServiceEntry(true, true, 1, "p", "http://schemas.example.org/print", "PrintDeviceType", "PrinterServiceType",
                                        port, "urn:uuid:printer-service", "http://schemas.example.org/print/PrinterServiceType", null);
            DiscSvc.wsd_AddServiceEntryUrl("urn:uuid:printer-service", "http://127.0.0.1:" + port + "/printer");

            Assert.IsTrue(svc.SendHellos());
            string hello = Receive();
            StringAssert.Contains("/discovery/Hello</wsa:Action>", hello);
            StringAssert.Contains("urn:uuid:" + Device, hello);
            StringAssert.Contains("http://127.0.0.1:" + port + "/printer", hello);

            Thread run = new Thread(svc.Run);
            run.Start();
            for (int i = 0; i < 50 && status == null; i++) Thread.Sleep(100);
            Assert.AreEqual(true, status);

            byte[] probe = Encoding.UTF8.GetBytes(string.Format(Probe, "PrinterServiceType"));
            peer.Send(probe, probe.Length, new IPEndPoint(IPAddress.Loopback, port));
            string matches = Receive();
            StringAssert.Contains("<wsa:RelatesTo>urn:uuid:probe-1</wsa:RelatesTo>", matches);
            StringAssert.Contains("<wsd:ProbeMatch>", matches);

            WebClient http = new WebClient();
            http.Headers["Content-Type"] = "application/soap+xml";
            StringAssert.DoesNotContain("<wsd:ProbeMatch>", http.UploadString("http://127.0.0.1:" + port + "/", string.Format(Probe, "ScannerServiceType")));

            svc.Stop();
            Assert.IsTrue(run.Join(5000));
            Assert.AreEqual(false, status);
            Assert.IsTrue(log.Info.Count > 0);
        }

        // A Resolve with a wsa:ReplyTo is matched by the endpoint reference in its body (the ReplyTo's Address used to be read).
        [Test]
        public void ResolveWithReplyToIsAnswered()
        {
            int port = FreePort();
            DiscSvc svc = NewService(port);
            Thread run = new Thread(svc.Run);
            run.Start();
            for (int i = 0; i < 50 && status == null; i++) Thread.Sleep(100);
            try
            {
                WebClient http = new WebClient();
                http.Headers["Content-Type"] = "application/soap+xml";
                StringAssert.Contains("<wsd:ResolveMatch>", http.UploadString("http://127.0.0.1:" + port + "/", Resolve));
            }
            finally { svc.Stop(); run.Join(5000); }
        }

        [Test]
        public void RunReportsDownWhenThePortIsTaken()
        {
            TcpListener taken = new TcpListener(IPAddress.Loopback, 0);
            taken.Start();
            try
            {
                DiscSvc svc = NewService(((IPEndPoint)taken.LocalEndpoint).Port);
                svc.Run();
                Assert.AreEqual(false, status);
                Assert.IsTrue(log.Errors.Count > 0);
            }
            finally { taken.Stop(); }
        }

        [Test]
        public void RegistrySavedAsXmlIsRestored()
        {
            NewService(FreePort());
            string saved = Path.GetTempFileName(), again = Path.GetTempFileName();
            DiscSvc.wsd_AddServiceEntry(true, false, 0, "s", "http://schemas.example.org/scan", "ScanDeviceType", "ScannerServiceType",
                                        8080, "urn:uuid:scanner-service", null, "<meta a=\"1\"/>");
            DiscSvc.wsd_AddServiceEntryUrl("urn:uuid:scanner-service", "http://127.0.0.1:8080/scan");
            Assert.AreEqual(0, DiscSvc.ServiceRegistry_SaveXML(saved, DiscSvc.iws_GetServiceTable()));
            DiscSvc.wsd_AddServiceEntry(true, true, 0, "x", "urn:x", "XDeviceType", "XServiceType", 1, "urn:uuid:added-later", null, null);

            Assert.AreEqual(DiscSvc.iws_GetServiceTable(), DiscSvc.ServiceRegistry_RestoreXML(saved));
            Assert.AreEqual(0, DiscSvc.ServiceRegistry_SaveXML(again, DiscSvc.iws_GetServiceTable()));
            Assert.AreEqual(File.ReadAllText(saved), File.ReadAllText(again));
            StringAssert.Contains("&lt;meta a=&quot;1&quot;/&gt;", File.ReadAllText(saved));
            Assert.AreEqual(IntPtr.Zero, DiscSvc.ServiceRegistry_RestoreXML(saved + ".missing"));
        }
    }
}
