using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using NUnit.Framework;
using Obrefen.EIPDDK.AccessConfig;
using Obrefen.EIPDDK.EipConfigService;
using Obrefen.EIPDDK.Globals;
using Obrefen.EIPDDK.JobLimitsClient;
using Obrefen.EIPDDK.MassStorageApp;
using Obrefen.EIPDDK.NetworkConfigurationApp;
using Obrefen.EIPDDK.ScanServiceV2;
using Obrefen.EIPDDK.Session;
using Obrefen.EIPDDK.UIConfigurationApp;
using Obrefen.EIPSDK;
using Obrefen.EIPSDK.CloudPrint;
using Obrefen.EIPSDK.DeviceInfoSchema;
using StandIn = Tests.DraveLio.StandIn;

namespace Tests.Obrefen
{
    // The 003 service helpers against the stand-in device (in this process, plain HTTP on loopback).
    [TestFixture]
    public class DeviceServiceTests
    {
        static string Host { get { return new Uri(StandIn.Url).Authority; } }

        static string LastRequest()
        {
            return Encoding.UTF8.GetString(new WebClient().DownloadData(StandIn.Url + "/device/last-request"));
        }

        static T Setup<T>(T helper, string password) where T : WebService
        {
            helper.Device = Host;
            helper.User = StandIn.Admin;
            helper.Password = password;
            helper.Secured = false;
            helper.SetupService();
            return helper;
        }

        [Test]
        public void AccessAndAccountingConfigurationIsSetThenRead()
        {
            AccessConfigClientHelper client = new AccessConfigClientHelper(Host, StandIn.Admin, StandIn.Password, false);
            client.SetAccountingMethodConfiguration(new AccountingMethodConfigPayload { AccountingMethod = "jba", PromptForAccountID = "true" });
            client.SetAccessConfiguration(new AccessConfigPayload { AuthenticationMethod = "local", DeviceAccess = "locked" });
            AccountingMethodConfigPayload accounting = Setup(new AccessConfigHelper(), StandIn.Password).GetAccountingMethodConfiguration();
            AccessConfigPayload access = client.GetAccessConfiguration();
            StringAssert.Contains("#PasswordDigest", LastRequest()); // over plain HTTP too, the password is not sent readable
            Assert.AreEqual(new[] { "jba", "true", "local", "locked" },
                new[] { accounting.AccountingMethod, accounting.PromptForAccountID, access.AuthenticationMethod, access.DeviceAccess });
        }

        [Test]
        public void AccessConfigurationRefusedCredentialComesBackAsSoapException()
        {
            AccessConfigHelper helper = Setup(new AccessConfigHelper(), "wrong");
            SoapException e = Assert.Throws<SoapException>(() => helper.SetAccessConfiguration(new AccessConfigPayload()));
            StringAssert.Contains("authenticated", e.Message);
        }

        [Test]
        public void BrowserStateAndWebServicesAreSetThenRead()
        {
            EipConfigServiceHelper helper = new EipConfigServiceHelper();
            helper.Connect(Host, StandIn.Admin, StandIn.Password);
            helper.SetEipBrowserState("Enabled");
            helper.SetWebServicesInfo(new[] { new WebServicesInfoElement { WebServiceName = "ScanService", WebServiceState = "Disabled" } });
            StringAssert.Contains("EipConfig/1/SetWebServicesInfo", LastRequest());
            WebServicesInfoElement[] services = helper.GetWebServicesInfo();
            Assert.AreEqual("Enabled", helper.GetEipBrowserState().EipBrowserState);
            Assert.AreEqual(new[] { "ScanService", "Disabled" }, new[] { services.Single().WebServiceName, services.Single().WebServiceState });
        }

        [Test]
        public void BrowserStateRefusedCredentialComesBackAsSoapException()
        {
            EipConfigServiceHelper helper = new EipConfigServiceHelper();
            helper.Connect(Host, StandIn.Admin, "wrong");
            Assert.Throws<SoapException>(() => helper.SetEipBrowserCertValidationState("Disabled"));
        }

        [Test]
        public void MassStorageFilesRoundTripUnderALock()
        {
            MassStorageHelper helper = new MassStorageHelper(Host, "", "", false);
            string key = helper.LockNoExtender(1).Key;
            try
            {
                Assert.IsTrue(helper.GetPeripheralsInfo().PeripheralInfo.Single().Locked);
                Assert.AreEqual(1, helper.GetPartitionsInfo(1, key).PartitionInfo.Single().PartitionNumber);
                byte[] data = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
                helper.CreateDirectory(1, "docs", key, 1, "/");
                helper.putFile(data, 1, 1, "a.bin", key, false, "/docs");
                Assert.AreEqual(new[] { "a.bin" }, helper.getDirectoryList(1, 1, "/docs", key).DirectoryEntry.Select(d => d.Name).ToArray());
                CollectionAssert.AreEqual(data, helper.getFile(1, 1, "a.bin", "/docs", key));
                helper.DeleteFile(new DeleteFileRequestType { DeviceNumber = 1, PartitionNumber = 1, DirectoryPath = "/docs", FileName = "a.bin", Key = key });
                helper.DeleteDirectory(1, "docs", false, key, 1, "/");
                Assert.IsNull(helper.getDirectoryList(1, 1, "/", key).DirectoryEntry);
            }
            finally { helper.UnLock(1, key); }
        }

        [Test]
        public void MassStorageRawLockGoesThroughTheExtenderAndASecondLockFaults()
        {
            MassStorageHelper helper = new MassStorageHelper(Host, "", "", false);
            string soap = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\"><soap:Body>" +
                "<LockRequestArgs xmlns=\"http://xml.namespaces.obrefen.com/enterprise/MassStorage/1\"><DeviceNumber>1</DeviceNumber></LockRequestArgs></soap:Body></soap:Envelope>";
            string reply = helper.Lock(soap, 1, Host);
            string key = System.Text.RegularExpressions.Regex.Match(reply, "<Key>(\\w+)</Key>").Groups[1].Value;
            try
            {
                SoapException e = Assert.Throws<SoapException>(() => helper.LockNoExtender(1));
                Assert.AreEqual("DeviceAlreadyLocked", e.Detail.FirstChild.LocalName);
            }
            finally { helper.UnLock(1, key); }
        }

        [Test]
        public void NetworkProxyIsSetThenRead()
        {
            NetworkConfigHelper helper = new NetworkConfigHelper("webservices/XConfig-Network/01", Host, StandIn.Admin, StandIn.Password, false);
            helper.SetProxy(new SetProxyRequestType { ProxyEnabled = true, ProxyServer = "proxy.example", ProxyPort = 3128, BypassList = "localhost" });
            GetProxyResponseType got = helper.GetProxy();
            Assert.AreEqual(new object[] { true, "proxy.example", 3128, "localhost" }, new object[] { got.ProxyEnabled, got.ProxyServer, got.ProxyPort, got.BypassList });
        }

        [Test]
        public void NetworkProxyRefusedCredentialBecomesAPlainException()
        {
            NetworkConfigHelper helper = new NetworkConfigHelper("webservices/XConfig-Network/01", Host, StandIn.Admin, "wrong", false);
            Exception e = Assert.Catch(() => helper.GetProxy());
            Assert.AreEqual(typeof(Exception), e.GetType());
        }

        [Test]
        public void ScanJobGivesItsImage()
        {
            ScanServiceV2Helper helper = Setup(new ScanServiceV2Helper(), StandIn.Password);
            string job = helper.InitiateScanJobWithTemplate(new InitiateScanWithTemplateRequest { TemplateName = "scan-to-file.xst" }).JobId;
            byte[] image = helper.GetImageFile(new GetImageFileRequest { JobId = job }).Bytes;
            Assert.AreEqual("BM", Encoding.ASCII.GetString(image, 0, 2));
        }

        [Test]
        public void ScanImageOfAnUnknownJobFaults()
        {
            ScanServiceV2Helper helper = Setup(new ScanServiceV2Helper(), StandIn.Password);
            helper.InitiateScanJob(new InitiateScanWithTicketRequest { ScanTicket = "ticket" });
            Assert.Catch(() => helper.GetImageFile(new GetImageFileRequest { JobId = "999" }));
        }

        [Test]
        public void PrintFromUrlFetchesTheDocument()
        {
            HttpListener server = new HttpListener();
            int port = FreePort();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            string asked = null;
            Thread t = new Thread(() =>
            {
                HttpListenerContext c = server.GetContext();
                asked = c.Request.Url.AbsolutePath;
                byte[] doc = Encoding.ASCII.GetBytes("%PDF-1.4 test");
                c.Response.OutputStream.Write(doc, 0, doc.Length);
                c.Response.Close();
            });
            t.Start();
            try
            {
                PrintServiceHelper helper = Setup(new PrintServiceHelper(), StandIn.Password);
                string job = helper.InitiatePrintJobURL(new InitiatePrintJobURLRequestType { DocumentURL = "http://127.0.0.1:" + port + "/doc.pdf", JobName = "t" }).JobId;
                Assert.IsTrue(t.Join(5000));
                Assert.AreEqual("/doc.pdf", asked);
                Assert.IsNotEmpty(job);
            }
            finally { server.Close(); }
        }

        static int FreePort()
        {
            var l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Test]
        public void SessionAccountingIsSetThenReadDirectlyAndThroughTheExtender([Values(false, true)] bool extender)
        {
            SessionServiceHelper helper = Setup(new SessionServiceHelper(), StandIn.Password);
            helper.UseExtender = extender;
            SessionAccounting accounting = new SessionAccounting();
            accounting.Jba.AccountID = "acc-" + extender;
            accounting.Jba.UserID = "Zoë";
            helper.SetSessionParameters(accounting);
            SessionInformation info = helper.GetSessionInformation();
            Assert.AreEqual(new[] { "acc-" + extender, "Zoë", StandIn.Admin }, new[] { info.Accounting.Jba.AccountID, info.Accounting.Jba.UserID, info.QualifiedUsername.UserName });
            Assert.AreEqual(1, helper.GetInterfaceVersion().MajorVersion);
        }

        [Test]
        public void SessionControlExitsTheApplication()
        {
            CUISessionControl control = new CUISessionControl { Url = StandIn.Url + "/webservices/office/cuisession/1" };
            Assert.IsNotNull(control.ExitApplication(new ExitApplicationRequest()));
            StringAssert.Contains("ExitApplicationRequest", LastRequest());
        }

        [Test]
        public void PathwaysAndDefaultApplicationsAreSetThenRead()
        {
            UIConfigurationHelper helper = new UIConfigurationHelper(Host, StandIn.Admin, StandIn.Password, false);
            CollectionAssert.Contains(helper.EnumeratePathways().Select(p => p.Name).ToArray(), "JobStatus");
            helper.setDefaultPathway("JobStatus");
            helper.setDefaultApplication("Services", "Email");
            helper.setDADH("Scan");
            StringAssert.Contains("XConfig-UI/1/SetDADHDefaultApplication", LastRequest());
            StringAssert.Contains("#PasswordDigest", LastRequest());
            Assert.AreEqual(new[] { "JobStatus", "Email", "Scan" },
                new[] { helper.GetDefaultPathway().Pathway.Name, helper.getDefaultApplication("Services").Application.Name, helper.GetDADH().Application.Name });
        }

        [Test]
        public void PathwaysRefusedCredentialBecomesAPlainException()
        {
            UIConfigurationHelper helper = new UIConfigurationHelper(Host, StandIn.Admin, "wrong", false);
            Exception e = Assert.Catch(() => helper.setDefaultPathway("Services"));
            Assert.AreEqual(typeof(Exception), e.GetType());
        }

        [Test]
        public void DeviceInformationAndCapabilitiesAreRead()
        {
            DeviceConfigHelper helper = new DeviceConfigHelper("webservices/office/device_configuration/1", Host, false);
            string xml = helper.GetDeviceInformation().Information;
            DeviceInformation info = (DeviceInformation)new XmlSerializer(typeof(DeviceInformation)).Deserialize(new System.IO.StringReader(xml));
            Assert.AreEqual("standin-device", info.device.name);
            StringAssert.Contains("<Scan>true</Scan>", helper.GetDeviceCapabilities().JobModelCapabilities_DeviceJobProcessingCapabilities);
        }

        [Test]
        public void JobLimitsApprovesAJob()
        {
            JobLimitsService service = new JobLimitsService { Url = StandIn.Url + "/webservices/JobLimits/1" };
            Assert.IsNotNull(service.JobApprovalUpdate(new JobApprovalUpdateRequestType { JobLimitsSchema_JobApprovalUpdateRequestPayload = "<JobApproval><Approved>true</Approved></JobApproval>" }));
            StringAssert.Contains("&lt;Approved&gt;true", LastRequest());
        }
    }
}
