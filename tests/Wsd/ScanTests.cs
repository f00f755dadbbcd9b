using System.Linq;
using System.Web.Services.Protocols;
using NUnit.Framework;
using wsd_proxy.WSDScanWse3;

namespace Tests.Wsd
{
    [TestFixture]
    public class ScanTests
    {
        ScannerServiceBinding scanner;

        [SetUp]
        public void SetUp()
        {
            scanner = new ScannerServiceBinding();
            scanner.Url = StandIn.Url + "/ScannerService/";
            scanner.SoapVersion = SoapProtocolVersion.Soap12;
        }

        CreateScanJobResponseType Create()
        {
            return scanner.CreateScanJob(new CreateScanJobRequestType { ScanIdentifier = "scan-1", ScanTicket = new ScanTicketType {
                JobDescription = new JobDescriptionType { JobName = "invoice", JobOriginatingUserName = "alice" },
                DocumentParameters = new DocumentParametersType { Format = "dib" } } });
        }

        [Test]
        public void ScanJobImageIsRetrieved()
        {
            CreateScanJobResponseType job = Create();
            Assert.AreEqual("invoice", scanner.GetActiveJobs(new GetActiveJobsRequestType()).ActiveJobs.JobSummary.Single(j => j.JobId == job.JobId).JobName);
            byte[] image = scanner.RetrieveImage(new RetrieveImageRequestType { JobId = job.JobId, JobToken = job.JobToken }).ScanData;
            Assert.AreEqual("BM", System.Text.Encoding.ASCII.GetString(image, 0, 2));
            Assert.AreEqual("Completed", scanner.GetJobHistory(new GetJobHistoryRequestType()).JobHistory.JobSummary.Single(j => j.JobId == job.JobId).JobState);
        }

        [Test]
        public void ImageNeedsTheJobsToken()
        {
            CreateScanJobResponseType job = Create();
            Assert.Throws<SoapException>(() => scanner.RetrieveImage(new RetrieveImageRequestType { JobId = job.JobId, JobToken = "guess" }));
            scanner.CancelJob(new CancelJobRequestType { JobId = job.JobId });
            Assert.Throws<SoapException>(() => scanner.RetrieveImage(new RetrieveImageRequestType { JobId = job.JobId, JobToken = job.JobToken }));
        }

        // GetStatus sends no Identifier: each subscription is found by its own manager address.
        [Test]
        public void GetStatusFindsItsSubscription()
        {
            ScanEventSourceBinding source = new ScanEventSourceBinding { Url = StandIn.Url + "/ScannerService/", SoapVersion = SoapProtocolVersion.Soap12 };
            foreach (var sub in new[] { "PT1H", "PT2H" }.Select(e => source.SubscribeOp(new wsd_proxy.WSDPrintWse3.SubscribeRequestType { Expires = e })).ToList())
                Assert.AreEqual(sub.Expires, new ScanSubscriptionManagerBinding { Url = sub.SubscriptionManager.Address.Value, SoapVersion = SoapProtocolVersion.Soap12 }.GetStatusOp(new wsd_proxy.WSDPrintWse3.GetStatus()).Expires);
        }
    }
}
