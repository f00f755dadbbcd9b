using System;
using System.Collections.Generic;
using System.IO;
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
        // The stand-in device's SNMP agent on 127.0.0.1:161, started once for the test process.
        static bool agentStarted;

        [OneTimeSetUp]
        public void StartAgent()
        {
            if (agentStarted) return;
            new StandInDevice.Snmp(161, "public", "testhost").Start();
            agentStarted = true;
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

        [Test]
        public void SnmpGetSyncAndAsync()
        {
            SNMP snmp = new SNMP();
            SNMPResponse rsp = snmp.getOID(SNMP.MessageType.get, "127.0.0.1", "public", "1.3.6.1.2.1.1.5.0", false);
            Assert.AreEqual("testhost", rsp.Data);
            int open = Directory.GetFileSystemEntries("/proc/self/fd").Length;
            for (int i = 0; i < 10; i++) snmp.getOID(SNMP.MessageType.get, "127.0.0.1", "public", "1.3.6.1.2.1.1.5.0", false);
            Assert.Less(Directory.GetFileSystemEntries("/proc/self/fd").Length, open + 5); // each request's socket is closed
            ManualResetEvent got = new ManualResetEvent(false);
            SNMPResponse arsp = null;
            for (int i = 0; i < 10; i++)
                snmp.getOIDAsynch(delegate(SNMPResponse r) { arsp = r; got.Set(); }, "getnext", "127.0.0.1", "public", "1.3.6.1.4.1.299", false);
            Assert.IsTrue(got.WaitOne(5000));
            StringAssert.StartsWith("SN", (string)arsp.Data);
            // an asynchronous request's socket is closed once its receive timeout passes with no reply
            for (int i = 0; i < 45 && Directory.GetFileSystemEntries("/proc/self/fd").Length >= open + 5; i++) Thread.Sleep(1000);
            Assert.Less(Directory.GetFileSystemEntries("/proc/self/fd").Length, open + 5);
        }

        [Test] // fault: a two-byte sub-identifier in a getnext reply
        public void GetnextMibDecodesTwoByteSubIdentifier()
        {
            SNMPResponse rsp = new SNMP().getOID(SNMP.MessageType.getnext, "127.0.0.1", "public", "1.3.6.1.4.1", false);
            Assert.AreEqual("1.3.6.1.4.1.300.1.1.0", new SNMP().getnextMIB(Field<byte[]>(rsp, "packet")));
        }

        [Test] // window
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

        [Test] // calculator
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

        [Test]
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

        [Test]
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

        [Test] // fault: the mask request must not be read back as its own reply
        public void FindMaskWithoutReplyIsNull()
        {
            Assert.IsNull(ICMP.FindMask("127.0.0.1"));
        }

        [Test]
        public void TraceRouteToLoopbackIsOneHop()
        {
            List<int> hops = new List<int>();
            new TraceRoute("127.0.0.1", delegate(int hop, string t, string s, long ms) { hops.Add(hop); }, delegate(int hop, string t) { hops.Add(-hop); }).Trace();
            CollectionAssert.AreEqual(new[] { 1 }, hops);
        }
    }
}
