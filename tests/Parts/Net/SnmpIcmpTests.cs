using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using Parts.Net;
using Parts.Net.Proxy;

namespace Tests.Parts.Net
{
    [TestFixture]
    public class SnmpIcmpTests
    {
        // A small SNMPv1 agent for the tests on 127.0.0.1:161: get and getnext over its own table.
        static readonly SortedList<string, string> table = new SortedList<string, string>(new OidOrder()) {
            { "1.3.6.1.2.1.1.5.0", "testhost" }, { "1.3.6.1.4.1.300", "deep" } };
        UdpClient agent;
        Thread agentThread;

        class OidOrder : IComparer<string>
        {
            public int Compare(string a, string b)
            {
                int[] x = Array.ConvertAll(a.Split('.'), int.Parse), y = Array.ConvertAll(b.Split('.'), int.Parse);
                for (int i = 0; i < Math.Min(x.Length, y.Length); i++)
                    if (x[i] != y[i]) return x[i].CompareTo(y[i]);
                return x.Length.CompareTo(y.Length);
            }
        }

        static byte[] Tlv(byte tag, params byte[][] parts)
        {
            List<byte> v = new List<byte>();
            foreach (byte[] p in parts) v.AddRange(p);
            v.Insert(0, (byte)v.Count);
            v.Insert(0, tag);
            return v.ToArray();
        }

        static byte[] Oid(string oid)
        {
            List<byte> b = new List<byte> { 0x2b };
            string[] s = oid.Split('.');
            for (int i = 2; i < s.Length; i++) {
                int n = int.Parse(s[i]);
                if (n > 127) b.Add((byte)(0x80 | (n >> 7)));
                b.Add((byte)(n & 0x7f));
            }
            return Tlv(6, b.ToArray());
        }

        internal static byte[] Reply(string community, string oid, string value)
        {
            return Tlv(0x30, new byte[] { 2, 1, 0 }, Tlv(4, Encoding.ASCII.GetBytes(community)),
                Tlv(0xa2, new byte[] { 2, 1, 1, 2, 1, 0, 2, 1, 0 },
                    Tlv(0x30, Tlv(0x30, Oid(oid), Tlv(4, Encoding.ASCII.GetBytes(value))))));
        }

        static string ReadOid(byte[] p, int pos, int len)
        {
            StringBuilder sb = new StringBuilder("1.3");
            for (int i = pos + 1, n = 0; i < pos + len; i++) {
                n = n * 128 + (p[i] & 0x7f);
                if (p[i] < 128) { sb.Append("." + n); n = 0; }
            }
            return sb.ToString();
        }

        [OneTimeSetUp]
        public void StartAgent()
        {
            agent = new UdpClient(new IPEndPoint(IPAddress.Loopback, 161));
            agentThread = new Thread(() => {
                try {
                    while (true) {
                        IPEndPoint from = null;
                        byte[] q = agent.Receive(ref from);
                        int c = q[6];
                        string community = Encoding.ASCII.GetString(q, 7, c);
                        int pdu = 7 + c, oidPos = pdu + 2 + 6 + 3 + 3 + 2 + 2;
                        string oid = ReadOid(q, oidPos + 2, q[oidPos + 1]);
                        string key = q[pdu] == 0xa0 ? (table.ContainsKey(oid) ? oid : null)
                            : Array.Find(new List<string>(table.Keys).ToArray(), k => table.Comparer.Compare(k, oid) > 0);
                        if (key == null) continue;
                        byte[] r = Reply(community, key, table[key]);
                        agent.Send(r, r.Length, from);
                    }
                } catch (Exception) { }
            });
            agentThread.Start();
        }

        [OneTimeTearDown]
        public void StopAgent()
        {
            agent.Close();
            agentThread.Join();
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(20); }
        }

        [Test] // N4
        public void SnmpGetSyncAndAsync()
        {
            SNMP snmp = new SNMP();
            SNMPResponse rsp = snmp.getOID(SNMP.MessageType.get, "127.0.0.1", "public", "1.3.6.1.2.1.1.5.0", false);
            Assert.AreEqual("testhost", rsp.Data);
            ManualResetEvent got = new ManualResetEvent(false);
            SNMPResponse arsp = null;
            snmp.getOIDAsynch(delegate(SNMPResponse r) { arsp = r; got.Set(); }, "getnext", "127.0.0.1", "public", "1.3.6.1.4.1.299", false);
            Assert.IsTrue(got.WaitOne(5000));
            Assert.AreEqual("deep", arsp.Data);
        }

        [Test] // N4 fault: a two-byte sub-identifier in a getnext reply
        public void GetnextMibDecodesTwoByteSubIdentifier()
        {
            Assert.AreEqual("1.3.6.1.4.1.300", new SNMP().getnextMIB(Reply("public", "1.3.6.1.4.1.300", "deep")));
        }

        [Test] // N4 window
        public void SnmpWindowScansAndProbesAgent()
        {
            using (SNMPUI ui = new SNMPUI()) {
                ui.Show();
                Field<TextBox>(ui, "myHost").Text = "127.0.0.1";
                Field<Button>(ui, "myScanBtn").PerformClick();
                ListBox list = Field<ListBox>(ui, "myHostList");
                PumpUntil(() => list.Items.Count > 0);
                Assert.AreEqual(1, list.Items.Count);
                StringAssert.Contains("testhost", list.Items[0].ToString());
            }
        }

        [Test] // N4 calculator
        public void CalculatorComputesMask()
        {
            using (Calculator calc = new Calculator()) {
                calc.Show();
                Field<TextBox>(calc, "mySize").Text = "24";
                Field<ComboBox>(calc, "myType").SelectedItem = Calculator.NET_BITLENGTH;
                Field<Button>(calc, "myCalcBtn").PerformClick();
                Assert.AreEqual("255.255.255.0", Field<TextBox>(calc, "myMask").Text);
                Field<ComboBox>(calc, "myType").SelectedItem = Calculator.NUMBER_HOSTS;
                Field<TextBox>(calc, "mySize").Text = "100";
                Field<Button>(calc, "myCalcBtn").PerformClick();
                Assert.AreEqual("255.255.255.128", Field<TextBox>(calc, "myMask").Text);
            }
        }

        [Test] // N5
        public void ForwardSettingsAreSavedAndReloaded()
        {
            // the user settings file of this run, apart from other runs of Tests.dll
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", System.IO.Path.Combine(System.IO.Path.GetTempPath(), "partsnet-settings"));
            using (ForwardUI ui = new ForwardUI()) {
                ui.Show();
                Field<TextBox>(ui, "myFwdSNMPHost").Text = "127.0.0.1";
                Field<CheckBox>(ui, "myFwdSNMP").Checked = true;
                Field<Button>(ui, "myCloseBtn").PerformClick();
            }
            global::Parts.Properties.Settings.Default.ForwardSNMPHost = "changed";
            global::Parts.Properties.Settings.Default.Reload();
            Assert.AreEqual("127.0.0.1", global::Parts.Properties.Settings.Default.ForwardSNMPHost);
            Assert.IsTrue(global::Parts.Properties.Settings.Default.ForwardSNMPFlag);
            global::Parts.Properties.Settings.Default.Reset();
        }

        [Test] // N6
        public void PingAndSweepLoopback()
        {
            List<string> replies = new List<string>();
            ICMP.Ping("127.0.0.1", delegate(EndPoint ep, byte[] d) { replies.Add(((IPEndPoint)ep).Address.ToString()); }, 1000, false);
            CollectionAssert.Contains(replies, "127.0.0.1");
            replies.Clear();
            ICMP.Sweep(IPAddress.Parse("127.0.0.1"), IPAddress.Parse("127.0.0.3"),
                delegate(EndPoint ep, byte[] d) { replies.Add(((IPEndPoint)ep).Address.ToString()); }, 1000);
            // a raw socket also sees replies to other pings of this machine
            CollectionAssert.IsSubsetOf(new[] { "127.0.0.1", "127.0.0.2", "127.0.0.3" }, replies);
        }

        [Test] // N6 fault: the mask request must not be read back as its own reply
        public void FindMaskWithoutReplyIsNull()
        {
            Assert.IsNull(ICMP.FindMask("127.0.0.1"));
        }

        [Test] // N7
        public void TraceRouteToLoopbackIsOneHop()
        {
            List<int> hops = new List<int>();
            new TraceRoute("127.0.0.1", delegate(int hop, string t, string s, long ms) { hops.Add(hop); }, delegate(int hop, string t) { hops.Add(-hop); }).Trace();
            CollectionAssert.AreEqual(new[] { 1 }, hops);
        }
    }
}
