using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Web.Services3.Security.Tokens;
using NUnit.Framework;
using Parts.Diagnostics;
using Parts.Webservices;
using Parts.Webservices.HttpSys;
using Parts.Webservices.Transfer.Client;
using GetType = Parts.Webservices.Transfer.Client.GetType;

namespace Tests.Parts.Webservices
{
    // A listener object whose [WebMethod] answers WS-Transfer Get, hosted by Listen.
    public class MetadataHost
    {
        public string Dialect = "urn:test:one";

        [WebMethod]
        [SoapDocumentMethod("http://schemas.xmlsoap.org/ws/2004/09/transfer/Get", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("Metadata", Namespace = "http://schemas.xmlsoap.org/ws/2004/09/mex")]
        public Metadata Get([XmlElement("Get", Namespace = "http://schemas.xmlsoap.org/ws/2004/09/transfer")] GetType Get1)
        {
            if (Dialect == null) throw new InvalidOperationException("no metadata here");
            return new Metadata { MetadataSection = new[] { new MetadataSection { Dialect = Dialect } } };
        }
    }

    [TestFixture]
    public class HostingTests
    {
        public static MetadataHost Host = new MetadataHost();
        public static string Url;

        public static string Start()
        {
            if (Url == null)
                Url = "http://127.0.0.1:" + StandInRunner.FreeTcpPort() + "/transfer/";
            if (!Microsoft.Web.Services3.Messaging.SoapReceivers.Contains(new Microsoft.Web.Services3.Addressing.EndpointReference(new Uri(Url))))
                Listen.Register(Url, Host);
            return Url;
        }

        // Mono reads the SOAP extension list once per proxy type: a proxy type first used after Register is traced.
        class TracedTransfer : TransferService { }

        public static Metadata Get(bool traced = false)
        {
            TransferService t = traced ? new TracedTransfer() : new TransferService();
            t.Url = Start();
            t.SoapVersion = SoapProtocolVersion.Soap12;
            return t.Get(new GetType());
        }

        [SetUp]
        public void SetUp()
        {
            Host.Dialect = "urn:test:one";
        }

        [Test]
        public void ListenHostsWebMethods()
        {
            Host.Dialect = "urn:test:gr\u00fc\u00dfe";
            Assert.AreEqual("urn:test:gr\u00fc\u00dfe", Get().MetadataSection[0].Dialect);
        }

        // The invocation-error subscribers get the request that failed (they used to get the empty response).
        [Test]
        public void MethodExceptionComesBackAsFault()
        {
            Host.Dialect = null;
            string failed = null;
            WebServiceMethodInvoker.InvocationError seen = (req, ex) => failed = req.Body.InnerXml;
            WebServiceMethodInvoker.OnInvocationError += seen;
            try
            {
                SoapException e = Assert.Throws<SoapException>(() => Get());
                StringAssert.Contains("no metadata here", e.Message);
            }
            finally { WebServiceMethodInvoker.OnInvocationError -= seen; }
            StringAssert.StartsWith("<Get ", failed);
        }

        // A call carrying a UsernameToken runs when the configured manager accepts it and gets a fault when it refuses
        // (both used to get an empty 202).
        [Test]
        public void CallWithUsernameTokenRunsOrIsRefused()
        {
            TransferService t = new TransferService { Url = Start(), SoapVersion = SoapProtocolVersion.Soap12 };
            t.RequestSoapContext.Security.Tokens.Add(new UsernameToken("alice", "pw", PasswordOption.SendPlainText));
            try
            {
                SecurityTokenManager.Register(SecurityTokenManager.UsernameTokenType, new NullUsernameTokenManager());
                Assert.AreEqual("urn:test:one", t.Get(new GetType()).MetadataSection[0].Dialect);
                SecurityTokenManager.Register(SecurityTokenManager.UsernameTokenType, new UsernameTokenManager());
                Assert.Catch<SoapException>(() => t.Get(new GetType()));
            }
            finally { SecurityTokenManager.Register(SecurityTokenManager.UsernameTokenType, null); }
        }

        [Test]
        public void TrafficIsCapturedAndShown()
        {
            SoapMsgLog client = new SoapMsgLog("client");
            TraceSoapExtension.Register(client.LogIncoming, client.LogOutgoing);
            List<string> server = new List<string>();
            SoapLog.LogMsgFn inc = (u, l, r, ct, m, req) => server.Add("in " + new StreamReader(m).ReadToEnd());
            SoapLog.LogMsgFn outg = (u, l, r, ct, m, req) => server.Add("out " + new StreamReader(m).ReadToEnd());
            SoapLog.incoming += inc;
            SoapLog.outgoing += outg;
            try { Get(true); }
            finally { SoapLog.incoming -= inc; SoapLog.outgoing -= outg; }

            Assert.AreEqual(new[] { LogEntry.DirectionType.Outgoing, LogEntry.DirectionType.Incoming }, client.Msgs.Select(e => e.Direction).ToArray());
            StringAssert.Contains("<Get ", client.Msgs[0].MsgStr);
            StringAssert.Contains("urn:test:one", client.Msgs[1].MsgStr);
            Assert.AreEqual(2, server.Count);
            StringAssert.StartsWith("in ", server[0]);
            StringAssert.Contains("urn:test:one", server[1]);

            using (Form f = new Form())
            {
                MsgLogListControl c = new MsgLogListControl(client);
                f.Controls.Add(c);
                f.Show();
                ListBox list = (ListBox)c.Controls.Find("msgs", true)[0];
                Assert.AreEqual(2, list.Items.Count);
                StringAssert.Contains("Metadata", (string)list.Items[0]);
                Assert.DoesNotThrow(() => list.SelectedIndex = -1);
                ((Button)c.Controls.Find("myClearBtn", true)[0]).PerformClick();
                Assert.AreEqual(0, list.Items.Count);
            }
        }

        // Register captures the calls that follow even when it is the first to read the web-services configuration, as in a fresh domain.
        [Test]
        public void RegisterFirstCapturesCalls()
        {
            AppDomain d = AppDomain.CreateDomain("fresh", null, AppDomain.CurrentDomain.SetupInformation);
            try { d.DoCallBack(RegisterThenCall); Assert.AreEqual(2, d.GetData("captured")); }
            finally { AppDomain.Unload(d); }
        }

        static void RegisterThenCall()
        {
            SoapMsgLog log = new SoapMsgLog("fresh");
            TraceSoapExtension.Register(log.LogIncoming, log.LogOutgoing);
            Get();
            AppDomain.CurrentDomain.SetData("captured", log.Msgs.Count);
        }
    }
}
