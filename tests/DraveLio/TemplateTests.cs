using System;
using System.Threading;
using NUnit.Framework;
using DraveLio.Template;

namespace Tests.DraveLio
{
    [TestFixture]
    public class TemplateTests
    {
        [Test]
        public void ReplacesAndRestoresTheDefaultTemplateAndCallsBackAsync()
        {
            TALRIRATemplate tm = TALRIRATemplate.getTALRIRATemplate();
            string url = StandIn.Url;
            Assert.That(tm.GetInterfaceVersion(url).MajorVersion, Is.GreaterThan(0));
            GetTemplateResponse factory = tm.GetDefaultTemplate(url, "Scan");
            int sum = tm.ReplaceDefaultTemplate(url, "Scan", "[service Scan]\nresolution=600\n", factory.templateChecksum, StandIn.Password).TemplateChecksum;
            Assert.AreEqual("[service Scan]\nresolution=600\n", tm.GetDefaultTemplate(url, "Scan").templateContent);
            ChecksumResponse restored = null;
            ManualResetEvent done = new ManualResetEvent(false);
            tm.RestoreDefaultTemplateAsync(url, "Scan", sum, StandIn.Password, r => { restored = r; done.Set(); }, e => done.Set());
            Assert.IsTrue(done.WaitOne(10000));
            Assert.AreEqual(factory.templateChecksum, restored.TemplateChecksum);
            Assert.AreEqual(factory.templateContent, tm.GetDefaultTemplate(url, "Scan").templateContent);
        }
    }
}
