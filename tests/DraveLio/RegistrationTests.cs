using System;
using System.Threading;
using System.Web.Services.Protocols;
using NUnit.Framework;
using DraveLio.Registration;

namespace Tests.DraveLio
{
    [TestFixture]
    public class RegistrationTests
    {
        [Test]
        public void PutsListsGetsUpdatesAndDeletesARegistration()
        {
            TALRIRARegistration reg = TALRIRARegistration.getTALRIRARegistration();
            reg.setNonce(StandIn.Admin, StandIn.Password);
            string url = StandIn.Url;
            Registration entry = new Registration { Name = "D2App", Url = "http://127.0.0.1/d2", VendorName = "V", Description = "one" };
            int sum = reg.PutRegistration(url, entry).Checksum;
            Assert.IsTrue(Array.Exists(reg.ListRegistrations(url), e => e.name == "D2App" && e.checksum == sum));
            Assert.AreEqual("http://127.0.0.1/d2", reg.GetRegistration(url, "D2App").entry.Url);
            entry.Description = "two";
            int newSum = reg.UpdateRegistration(url, entry, sum).Checksum;
            Assert.AreEqual("two", reg.GetRegistration(url, "D2App").entry.Description);
            StringAssert.Contains("InvalidChecksumException", Assert.Throws<SoapException>(() => reg.DeleteRegistration(url, "D2App", sum)).Detail.OuterXml);
            reg.DeleteRegistration(url, "D2App", newSum);
            Assert.IsFalse(Array.Exists(reg.ListRegistrations(url), e => e.name == "D2App"));
        }

        [Test]
        public void AsyncFormsCallBackWithResultOrFault()
        {
            TALRIRARegistration reg = TALRIRARegistration.getTALRIRARegistration();
            ChecksumResponse put = null;
            Exception fault = null;
            ManualResetEvent done = new ManualResetEvent(false);
            reg.setNonce(StandIn.Admin, StandIn.Password);
            reg.PutRegistrationAsync(StandIn.Url, new Registration { Name = "D2Async", Url = "http://127.0.0.1/a" }, r => { put = r; done.Set(); }, e => { fault = e; done.Set(); });
            Assert.IsTrue(done.WaitOne(10000));
            Assert.IsNull(fault);
            Assert.That(put.Checksum, Is.Not.EqualTo(0));
            done.Reset();
            reg.setNonce(StandIn.Admin, "wrong");
            reg.GetRegistrationAsync(StandIn.Url, "D2Async", r => done.Set(), e => { fault = e; done.Set(); });
            Assert.IsTrue(done.WaitOne(10000));
            StringAssert.Contains("FailedAuthentication", ((SoapException)fault).Detail.OuterXml);
        }
    }
}
