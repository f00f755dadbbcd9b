using NUnit.Framework;
using wsd_proxy.InterdictionPrint;
using wsd_proxy.WSDPrintWse3;
using wsd_proxy.WSDScanWse3;
using PrintInterdictor = wsd_proxy.InterdictionPrintClient.Interdictor;
using ScanInterdictor = wsd_proxy.InterdictionScanClient.Interdictor;

namespace Tests.Wsd
{
    [TestFixture]
    public class InterdictionTests
    {
        [Test]
        public void InterdictorsAnswerNotifications()
        {
            PrintInterdictor print = new PrintInterdictor();
            print.Url = StandIn.Url + "/Interdictor/";
            var ticket = new wsd_proxy.WSDPrintWse3.CreatePrintJobRequestType { PrintTicket = new PrintTicketType { JobDescription = new wsd_proxy.WSDPrintWse3.JobDescriptionType { JobName = new JobNameType { Value = "payroll" } } } };
            NotifyCreatePrintJobRequestResultType pr = print.NotifyCreatePrintJobRequest(new NotifyCreatePrintJobRequestType { IncomingRequest = ticket });
            Assert.AreEqual("payroll", pr.FilteredRequest.PrintTicket.JobDescription.JobName.Value);
            Assert.IsNull(pr.PreemptedResponse);
            var created = new wsd_proxy.WSDPrintWse3.CreatePrintJobResponseType { JobId = new JobIdType { Value = 42 } };
            Assert.AreEqual(42, print.NotifyCreatePrintJobResponse(new NotifyCreatePrintJobResponseType { OutgoingResponse = created }).FilteredResponse.JobId.Value);

            ScanInterdictor scan = new ScanInterdictor();
            scan.Url = StandIn.Url + "/Interdictor/";
            var job = new wsd_proxy.InterdictionScanClient.NotifyCreateScanJobType { IncomingRequest = new CreateScanJobRequestType { ScanIdentifier = "s7" } };
            Assert.AreEqual("s7", scan.NotifyCreateScanJob(job).FilteredRequest.ScanIdentifier);
        }
    }
}
