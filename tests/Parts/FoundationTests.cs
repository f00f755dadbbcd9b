using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using NUnit.Framework;
using Parts.AdvancedCollections;
using Parts.AdvancedCollections.Bag;
using Parts.IO;
using File = System.IO.File;
using Parts.Store;
using Parts.Text;
using Parts.XML;

namespace Tests.Parts
{
    public class Item
    {
        public string Name;
        public int Count;
    }

    [System.Web.Services.WebServiceBinding(Namespace = "urn:test:binding")]
    public class BoundProxy { }

    [TestFixture]
    public class FoundationTests
    {
        [Test]
        public void RollingListDropsOldest()
        {
            RollingList<int> l = new RollingList<int>(3);
            for (int i = 1; i <= 6; i++) l.Add(i);
            CollectionAssert.AreEqual(new[] { 4, 5, 6 }, l);
        }

        [Test]
        public void MultiDictionaryReadOfMissingKeyChangesNothing()
        {
            MultiDictionary<string, string> d = new MultiDictionary<string, string>();
            d.Add("a", "1");
            Assert.AreEqual(0, d["b"].Length);
            Assert.AreEqual(new[] { "a" }, d.Keys);
            Assert.AreEqual(new[] { "1" }, d.Values);
        }

        [Test]
        public void StreamLinesAndPutback()
        {
            MemoryStream m = new MemoryStream();
            StreamUtil.WriteLine(m, "first");
            StreamUtil.WriteLine(m, "second");
            m.Position = 0;
            ReplacingStream r = new ReplacingStream(m);
            Assert.AreEqual("first", StreamUtil.ReadLine(r));
            r.Putback(new byte[] { (byte)'>', (byte)' ' }, 0, 2);
            Assert.AreEqual("> second", StreamUtil.ReadLine(r));
            Assert.AreEqual("", StreamUtil.ReadLine(r));
        }

        [Test]
        public void XmlSerializationRoundTrips()
        {
            Item i = new Item { Name = "x<y", Count = 3 };
            Item back = Marshall<Item>.Deserialize(Marshall<Item>.SerializeToString(i));
            Assert.AreEqual("x<y", back.Name);
            Assert.AreEqual(3, back.Count);
            back = (Item)Serializer.Deserialize(typeof(Item), Serializer.Serialize(i));
            Assert.AreEqual(3, back.Count);
        }

        [Test]
        public void XmlMatchIgnoresChildOrderAndReportsDifferences()
        {
            XmlDocument a = new XmlDocument(), b = new XmlDocument(), c = new XmlDocument();
            a.LoadXml("<r x='1'><p>1</p><q>2</q><t>9</t></r>");
            b.LoadXml("<r x='1'><q>2</q><p>1</p><t>8</t></r>");
            c.LoadXml("<r x='1'><q>2</q><p>5</p><t>9</t></r>");
            Dictionary<string, string> ignore = new Dictionary<string, string> { { "t", "t" } };
            Assert.IsNull(XMLMatch.Match(a.DocumentElement, b.DocumentElement, ignore));
            Assert.IsNotNull(XMLMatch.Match(a.DocumentElement, c.DocumentElement, ignore));
        }

        [Test]
        public void TaggedNamesAndProxyNamespace()
        {
            XmlTaggedName n = new XmlTaggedName("wsd:Hello", "urn:wsd");
            Assert.AreEqual("Hello", n.Name);
            Assert.AreEqual("wsd:Hello", n.ToString());
            Assert.AreEqual("urn:wsd:Hello", n.FullName);
            Assert.AreEqual("urn:test:binding", Namespace.GetWebServiceNameSpace(new BoundProxy()));
        }

        [Test]
        public void SmartStringJoining()
        {
            Assert.AreEqual("a, b, c", SmartStringBuilder.Concat(", ", new[] { "a", "b", "c" }));
        }

        [Test]
        public void PersistKeyRetrievesWhatWasStored()
        {
            string id = "partscore-" + Guid.NewGuid();
            string key = Persist<List<string>>.Store(id, new List<string> { "kept" });
            Assert.AreEqual("kept", Persist<List<string>>.RetrieveByKey("persist", key)[0]);
            Assert.AreEqual("kept", Persist<List<string>>.RetrieveByID(id)[0]);
            new ByteStore().Remove("persist", key);
            Assert.IsNull(Persist<List<string>>.RetrieveByID(id));
        }

        [Test]
        public void KillByName()
        {
            string name = "psk" + new Random().Next(100000, 999999);
            string exe = Path.Combine(Path.GetTempPath(), name);
            File.Copy("/bin/sleep", exe, true);
            try
            {
                System.Diagnostics.Process.Start(exe, "30");
                for (int i = 0; i < 50 && System.Diagnostics.Process.GetProcessesByName(name).Length == 0; i++)
                    System.Threading.Thread.Sleep(100);
                Assert.AreEqual(1, System.Diagnostics.Process.GetProcessesByName(name).Length);
                global::Parts.Diagnostics.Process.KillByName(true, name + ".exe");
                for (int i = 0; i < 50 && System.Diagnostics.Process.GetProcessesByName(name).Length > 0; i++)
                    System.Threading.Thread.Sleep(100);
                Assert.AreEqual(0, System.Diagnostics.Process.GetProcessesByName(name).Length);
            }
            finally
            {
                File.Delete(exe);
            }
        }
    }
}
