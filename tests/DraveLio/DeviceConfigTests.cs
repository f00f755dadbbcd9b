using System;
using System.IO;
using System.Threading;
using NUnit.Framework;
using DraveLio;

namespace Tests.DraveLio
{
    using global::DraveLio.DeviceConfig;

    [TestFixture]
    public class DeviceConfigTests
    {
        [TearDown]
        public void Reset()
        {
            TALRIRAApiWebservicesHandler.Reset();
            TALRIRAApiWebservicesHandler.LogFilename = null;
        }

        [Test]
        public void ReadsInterfaceVersionAndDeviceInformationSyncAndAsync()
        {
            TALRIRADeviceConfig dc = TALRIRADeviceConfig.getTALRIRADeviceConfig();
            Assert.That(dc.GetInterfaceVersion(StandIn.Url).MajorVersion, Is.GreaterThan(0));
            StringAssert.Contains("<DeviceInformation", dc.GetDeviceInformation(StandIn.Url).Information);
            DeviceInformationResponse info = null;
            ManualResetEvent done = new ManualResetEvent(false);
            dc.GetDeviceInformationAsync(StandIn.Url, r => { info = r; done.Set(); }, e => done.Set());
            Assert.IsTrue(done.WaitOne(10000));
            StringAssert.Contains("<DeviceInformation", info.Information);
        }

        [Test]
        public void HandlerDescribesAndLogsTheLastCallAndRewritesItsRequest()
        {
            string log = Path.GetTempFileName();
            TALRIRAApiWebservicesHandler.LogFilename = log;
            TALRIRAApiWebservicesHandler.InterceptRequest = text => text.Replace("GetInterfaceVersionRequest", "GetDeviceInformationRequest");
            DateTime before = DateTime.Now;
            TALRIRADeviceConfig.getTALRIRADeviceConfig().GetInterfaceVersion(StandIn.Url);
            // The stand-in answered the rewritten request.
            StringAssert.Contains("GetDeviceInformationRequest", TALRIRAApiWebservicesHandler.Request);
            StringAssert.Contains("DeviceInformationResponse", TALRIRAApiWebservicesHandler.Response);
            Assert.AreEqual(StandIn.Url + "/webservices/office/device_configuration/1/", TALRIRAApiWebservicesHandler.Url);
            Assert.IsTrue(Array.Exists(TALRIRAApiWebservicesHandler.RequestHeaders, p => p.Key == "SOAPAction"));
            Assert.IsTrue(Array.Exists(TALRIRAApiWebservicesHandler.ResponseHeaders, p => p.Key == "Content-Type"));
            Assert.That(TALRIRAApiWebservicesHandler.StartDateTime, Is.GreaterThanOrEqualTo(before));
            Assert.That(TALRIRAApiWebservicesHandler.StopDateTime, Is.GreaterThanOrEqualTo(TALRIRAApiWebservicesHandler.StartDateTime));
            string logged = File.ReadAllText(log);
            File.Delete(log);
            StringAssert.Contains("SoapRequest at", logged);
            StringAssert.Contains("DeviceInformationResponse", logged);
        }

        [Test]
        public void RequestObjectHookAbortsTheCall()
        {
            TALRIRAApiWebservicesHandler.InterceptRequestObject = req => 1;
            Assert.Throws<System.Net.WebException>(() => TALRIRADeviceConfig.getTALRIRADeviceConfig().GetDeviceInformation(StandIn.Url));
            Assert.IsTrue(TALRIRAApiWebservicesHandler.Aborted);
            Assert.IsFalse(TALRIRAApiWebservicesHandler.TimedOut);
        }
    }
}
