using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using Parts.Net;

namespace Tests.Parts.Net
{
    [TestFixture]
    public class IpTests
    {
        [Test] // the adapter query answers on Mono, the address tests
        public void LocalAddressAndAddressTests()
        {
            string ip = IP.GetIPAddr();
            Assert.AreEqual(AddressFamily.InterNetwork, IPAddress.Parse(ip).AddressFamily);
            SocketServer srv = new SocketServer(IPAddress.Loopback, 0, null);
            StringAssert.StartsWith("raw://" + ip + ":", srv.URI);
            Assert.IsTrue(IP.IsNonRoutable("127.0.0.1"));
            Assert.IsTrue(IP.IsNonRoutable("172.20.1.1"));
            Assert.IsFalse(IP.IsNonRoutable("172.32.1.1"));
            Assert.IsTrue(IP.IsMulticastAddress(IPAddress.Parse("239.255.255.250")));
        }

        [Test] // window
        public void PingWindowReportsReachableAndUnreachable()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/service";
            FieldInfo status = typeof(global::Parts.Webservices.Ping).GetField("status", BindingFlags.NonPublic | BindingFlags.Instance);
            using (global::Parts.Webservices.Ping ping = new global::Parts.Webservices.Ping(url)) {
                ping.PingURL();
                StringAssert.StartsWith("Socket connection OK", ((Control)status.GetValue(ping)).Text);
            }
            l.Stop();
            using (global::Parts.Webservices.Ping ping = new global::Parts.Webservices.Ping(url)) {
                ping.PingURL();
                Assert.AreEqual("Socket failed", ((Control)status.GetValue(ping)).Text);
            }
        }
    }
}
