using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using Parts.Diagnostics;
using Parts.Webservices;

namespace Tests.Parts.Webservices
{
    public class Embedded
    {
        [UnitTest] public bool Passes() { return true; }
        [UnitTest] public bool Fails() { return false; }
        [UnitTest] public bool Throws() { throw new InvalidOperationException("boom"); }
        public bool NotATest() { return false; }
    }

    [TestFixture]
    public class SoapUnitTests
    {
        [TearDown]
        public void TearDown()
        {
            HostingTests.Host.Dialect = "urn:test:one";
        }

        [Test]
        public void RecordedTestIsSavedLoadedAndReplayed()
        {
            SoapMsgLog log = new SoapMsgLog("record");
            TraceSoapExtension.Register(log.LogIncoming, log.LogOutgoing);
            HostingTests.Get(true);
            string file = Path.GetTempFileName();
            new UnitTestsType(log).Save(file);
            UnitTestsType loaded = UnitTestsType.Load(file);
            File.Delete(file);
            Assert.AreEqual(new[] { "Outgoing", "Incoming" }, loaded.UnitTest[0].MsgSequence.Select(m => m.Direction).ToArray());

            Dictionary<string, string> ignore = new Dictionary<string, string> { { "wsa:MessageID", "wsa:MessageID" } };
            SoapUnitTestHarness harness = new SoapUnitTestHarness("127.0.0.1", loaded, ignore, false);
            Assert.AreEqual("", harness.RunTestsCollate());
            HostingTests.Host.Dialect = "urn:test:two";
            StringAssert.Contains("Cannot match soap:Body", harness.RunTestsCollate());

            using (SoapUnitTestForm f = new SoapUnitTestForm(loaded))
            {
                f.Show();
                Assert.AreEqual("1 tests", f.Controls.Find("myTestCount", true)[0].Text);
            }
        }

        [Test]
        public void TestHarnessFormRunsUnitTestMethods()
        {
            using (TestHarnessForm f = new TestHarnessForm(new Embedded(), new SoapMsgLog("tests")))
            {
                f.Show();
                Assert.AreEqual(3, ((ListBox)f.Controls.Find("myTests", true)[0]).Items.Count);
                ((Button)f.Controls.Find("myRunAllBtn", true)[0]).PerformClick();
                string[] failed = ((ListBox)f.Controls.Find("myFailuresList", true)[0]).Items.Cast<object>().Select(o => o.ToString()).OrderBy(s => s).ToArray();
                Assert.AreEqual(2, failed.Length);
                Assert.AreEqual("FailsFalse", failed[0]);
                StringAssert.StartsWith("Throws", failed[1]);
            }
        }
    }
}
