using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using Parts.Log;
using Parts.Print;
using Parts.Print.LPD;

namespace Tests.Parts.Print
{
    [TestFixture]
    public class PrintTests
    {
        string spool;
        int port;
        byte[] data = new byte[9000];

        static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        // LPD reads appSettings: it runs in a domain of its own whose configuration file sets them.
        public class LpdHost : MarshalByRefObject
        {
            LPD lpd;
            public string Job;
            public int Length;
            public void Start()
            {
                lpd = new LPD(new Logger());
                lpd.JobRxEvent += delegate(string ep, int len, string f) { Length = len; Job = f; };
                lpd.Start();
            }
            public void Stop() { lpd.Stop(); }
        }

        AppDomain domain;

        LpdHost StartLpd(string hostsAllowed)
        {
            string cfg = spool.TrimEnd(Path.DirectorySeparatorChar) + ".config";
            File.WriteAllText(cfg, "<configuration><appSettings><add key='port' value='" + port + "'/><add key='spooldir' value='" + spool
                + "'/><add key='msec' value='50'/><add key='allowNewQueue' value='true'/><add key='allowLPQ' value='true'/><add key='hostsAllowed' value='" + hostsAllowed + "'/></appSettings></configuration>");
            AppDomainSetup setup = new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(typeof(LpdHost).Assembly.Location), ConfigurationFile = cfg };
            domain = AppDomain.CreateDomain("lpd", null, setup);
            LpdHost host = (LpdHost)domain.CreateInstanceAndUnwrap(typeof(LpdHost).Assembly.FullName, typeof(LpdHost).FullName);
            host.Start();
            return host;
        }

        void StopLpd(LpdHost host)
        {
            host.Stop();
            AppDomain.Unload(domain);
        }

        [SetUp]
        public void Setup()
        {
            spool = Path.Combine(Path.GetTempPath(), "spool" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            port = FreePort();
            for (int i = 0; i < data.Length; i++) data[i] = (byte)(i * 13);
        }

        [TearDown]
        public void Cleanup()
        {
            if (Directory.Exists(spool)) Directory.Delete(spool, true);
            File.Delete(spool.TrimEnd(Path.DirectorySeparatorChar) + ".config");
        }

        static NetworkStream Connect(int port)
        {
            for (int i = 0; ; i++) {
                try { return new TcpClient("127.0.0.1", port).GetStream(); }
                catch (SocketException) { if (i > 40) throw; Thread.Sleep(50); }
            }
        }

        // one zero octet, read as lpr reads it
        static void Ack(NetworkStream ns) { Assert.AreEqual(0, ns.ReadByte()); }

        static void Send(NetworkStream ns, string s) { ns.Write(Encoding.ASCII.GetBytes(s), 0, s.Length); }

        static void SendJob(NetworkStream ns, byte[] control, byte[] data)
        {
            ns.ReadTimeout = 5000;
            Send(ns, "\x02lp\n"); Ack(ns);
            Send(ns, "\x02" + control.Length + " cfA001test\n"); Ack(ns);
            ns.Write(control, 0, control.Length);
            Thread.Sleep(200); // the NUL comes in a later read
            ns.WriteByte(0); Ack(ns);
            Send(ns, "\x03" + data.Length + " dfA001test\n"); Ack(ns);
            ns.Write(data, 0, data.Length); ns.WriteByte(0); Ack(ns);
        }

        [Test] // fault: a control file with an empty line in the long queue listing
        public void LpdSavesControlAndDataFiles()
        {
            LpdHost lpd = StartLpd("127.0.0.1");
            try {
                byte[] control = Encoding.ASCII.GetBytes("Htest\n\nPuser\nldfA001test\n");
                using (NetworkStream ns = Connect(port)) SendJob(ns, control, data);
                string q = spool + "lp" + Path.DirectorySeparatorChar;
                for (int i = 0; i < 100 && lpd.Job == null; i++) Thread.Sleep(50); // JobRx follows the last ACK
                Assert.AreEqual(q + "dfA001test.ps", lpd.Job);
                Assert.AreEqual(data.Length, lpd.Length);
                CollectionAssert.AreEqual(data, File.ReadAllBytes(lpd.Job));
                CollectionAssert.AreEqual(control, File.ReadAllBytes(q + "cfA001test.ps"));
                using (NetworkStream ns = Connect(port)) {
                    ns.ReadTimeout = 5000;
                    Send(ns, "\x04lp \n");
                    StringAssert.Contains("test\tuser\tdfA001test\t", new StreamReader(ns).ReadToEnd());
                }
            } finally { StopLpd(lpd); }
        }

        [Test] // faults: a host not allowed is refused; a client gone mid-command or a size that is no number does not stop the server
        public void LpdRefusesHostAndSurvivesClosedClient()
        {
            LpdHost lpd = StartLpd("10.1.2.*");
            try {
                using (NetworkStream ns = Connect(port)) {
                    ns.ReadTimeout = 5000;
                    Send(ns, "\x02lp\n");
                    try { Assert.AreEqual(0, ns.Read(new byte[4], 0, 4)); } catch (IOException) { }
                }
                Assert.IsFalse(Directory.Exists(spool + "lp"));
            } finally { StopLpd(lpd); }
            lpd = StartLpd("*");
            try {
                using (NetworkStream ns = Connect(port)) Send(ns, "\x02l");
                using (NetworkStream ns = Connect(port)) { ns.ReadTimeout = 5000; Send(ns, "\x02lp\n"); Ack(ns); Send(ns, "\x02ten cfA001test\n"); ns.ReadByte(); }
                using (NetworkStream ns = Connect(port)) SendJob(ns, new byte[] { 65 }, data);
                Assert.IsTrue(File.Exists(spool + "lp" + Path.DirectorySeparatorChar + "dfA001test.ps"));
            } finally { StopLpd(lpd); }
        }

        // A loopback listener standing in for the printer's raw port.
        static Thread Printer(TcpListener l, MemoryStream got)
        {
            Thread t = new Thread(() => {
                using (Socket s = l.AcceptSocket()) {
                    byte[] b = new byte[4096];
                    int n;
                    while ((n = s.Receive(b)) > 0) got.Write(b, 0, n);
                }
            });
            t.Start();
            return t;
        }

        [Test]
        public void RawAndSocketClientsDeliverFile()
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, data);
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            try {
                MemoryStream got = new MemoryStream();
                Thread t = Printer(l, got);
                int progress = 0;
                using (RawClient c = new RawClient("127.0.0.1", p)) {
                    c.Update = delegate(int n) { progress += n; };
                    c.SendFile(file);
                }
                t.Join();
                Assert.AreEqual(data.Length, progress);
                CollectionAssert.AreEqual(data, got.ToArray());
                got = new MemoryStream();
                t = Printer(l, got);
                SocketClient.Send("127.0.0.1", p, file);
                t.Join();
                CollectionAssert.AreEqual(data, got.ToArray());
            } finally { l.Stop(); File.Delete(file); }
        }

        [Test] // window
        public void RawClientControlSendsFile()
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, data);
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            try {
                MemoryStream got = new MemoryStream();
                Thread t = Printer(l, got);
                using (Form f = new Form()) {
                    RawClientControl c = new RawClientControl("127.0.0.1", ((IPEndPoint)l.LocalEndpoint).Port, file);
                    f.Controls.Add(c);
                    f.Show();
                    ((Button)typeof(RawClientControl).GetField("mySendBtn", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c)).PerformClick();
                    ProgressBar bar = (ProgressBar)typeof(RawClientControl).GetField("myProgress", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c);
                    Assert.AreEqual(bar.Maximum, bar.Value);
                }
                t.Join();
                CollectionAssert.AreEqual(data, got.ToArray());
            } finally { l.Stop(); File.Delete(file); }
        }
    }
}
