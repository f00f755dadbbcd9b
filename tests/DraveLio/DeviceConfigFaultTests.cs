using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NUnit.Framework;
using DraveLio;

namespace Tests.DraveLio
{
    using global::DraveLio.DeviceConfig;

    // Fault paths of the device-configuration wrapper against a loopback listener that answers late
    // (after `hold` requests have arrived) or never.
    [TestFixture]
    public class DeviceConfigFaultTests
    {
        const string Ns = "http://www.obrefen.com/webservices/office/device_configuration/1";
        HttpListener listener;
        string url;
        CountdownEvent arrived;

        void Serve(int hold, bool answer)
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            listener = new HttpListener();
            listener.Prefixes.Add(url + "/");
            listener.Start();
            arrived = new CountdownEvent(hold);
            new Thread(() => {
                try {
                    while (true) {
                        HttpListenerContext ctx = listener.GetContext();
                        new Thread(() => Reply(ctx, answer)) { IsBackground = true }.Start();
                    }
                } catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        void Reply(HttpListenerContext ctx, bool answer)
        {
            string req = new StreamReader(ctx.Request.InputStream).ReadToEnd();
            arrived.Signal();
            if (!answer) return;
            arrived.Wait(5000);
            string body = req.Contains("GetInterfaceVersionRequest")
                ? "<InterfaceVersion xmlns=\"" + Ns + "\"><MajorVersion>1</MajorVersion><MinorVersion>2</MinorVersion><Revision>3</Revision></InterfaceVersion>"
                : "<DeviceInformationResponse xmlns=\"" + Ns + "\"><Information>info</Information></DeviceInformationResponse>";
            byte[] b = System.Text.Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.Close();
        }

        [TearDown]
        public void Stop()
        {
            listener.Close();
            TALRIRADeviceConfig.getTALRIRADeviceConfig().Timeout = -1;
            TALRIRAApiWebservicesHandler.Reset();
        }

        [Test]
        public void DeviceNotAnsweringInTimeEndsInTimedOut()
        {
            Serve(1, false);
            TALRIRADeviceConfig dc = TALRIRADeviceConfig.getTALRIRADeviceConfig();
            dc.Timeout = 500;
            Assert.Throws<Exception>(() => dc.GetInterfaceVersion(url));
            Assert.IsTrue(TALRIRAApiWebservicesHandler.TimedOut);
            Assert.That((TALRIRAApiWebservicesHandler.StopDateTime - TALRIRAApiWebservicesHandler.StartDateTime).TotalMilliseconds, Is.GreaterThanOrEqualTo(400));
        }

        [Test]
        public void OverlappingAsyncCallsKeepTheirOwnCallbacks()
        {
            Serve(2, true);
            TALRIRADeviceConfig dc = TALRIRADeviceConfig.getTALRIRADeviceConfig();
            InterfaceVersion version = null;
            DeviceInformationResponse info = null;
            Exception failed = null;
            CountdownEvent done = new CountdownEvent(2);
            dc.GetInterfaceVersionAsync(url, r => { version = r; done.Signal(); }, e => { failed = e; done.Signal(); });
            dc.GetDeviceInformationAsync(url, r => { info = r; done.Signal(); }, e => { failed = e; done.Signal(); });
            Assert.IsTrue(done.Wait(10000));
            Assert.IsNull(failed);
            Assert.AreEqual(2, version.MinorVersion);
            Assert.AreEqual("info", info.Information);
        }
    }
}
