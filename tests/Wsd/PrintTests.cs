using System;
using System.IO;
using System.Linq;
using System.Web.Services.Protocols;
using NUnit.Framework;
using wsd_proxy.WSDPrintWse3;

namespace Tests.Wsd
{
    [TestFixture]
    public class PrintTests
    {
        PrintServiceClient client;

        [SetUp]
        public void SetUp() { client = new PrintServiceClient(StandIn.Url + "/PrinterService/", 10000, false); }

        static string State(GetJobElementsResponseType r) { return r.JobElements.ElementData[0].JobStatus.JobState.Value; }

        [Test]
        public void PrintJobRunsOnThePrinter()
        {
            JobFinishingsType finish = new JobFinishingsType(new Honorable<bool>(true, true), "Left", null, new Honorable<bool>(false, null), new Honorable<string>(null, null), new Honorable<string>(null, null));
            int id = client.CreatePrintJob("report", "alice", new Honorable<int>(2, true), new Honorable<int>(50, null), finish, null, new JobExtType()).JobId.Value;
            byte[] first = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray(), second = Enumerable.Range(0, 1000).Select(i => (byte)(i * 7)).ToArray();
            client.SendDocument(new MemoryStream(first), "a.pdf", id, 1, "None", "application/pdf", false);
            Assert.AreEqual("Processing", State(client.GetJobStatus(id)));
            Assert.Contains(id, client.ListJobIDs());
            Assert.AreEqual("report", client.GetActiveJobs().ActiveJobs.JobSummary.Single(j => j.JobId.Value == id).JobName.Value);
            Assert.AreEqual("Processing", client.GetPrinterStatus().PrinterElements.ElementData[0].PrinterStatus.PrinterState.Value);
            client.SendDocument(new MemoryStream(second), "b.pdf", id, 2, "None", "application/pdf", true);
            CollectionAssert.AreEqual(new[] { first, second }, StandIn.Device.WsdDocuments(id));
            Assert.AreEqual("Completed", client.GetJobHistory().JobHistory.JobSummary.Single(j => j.JobId.Value == id).JobState.Value);

            int other = client.CreatePrintJob("draft", "bob", new Honorable<int>(1, null), new Honorable<int>(1, null), null, null, null).JobId.Value;
            client.CancelJob(other);
            Assert.AreEqual("Aborted", State(client.GetJobStatus(other)));
        }

        [Test]
        public void SubscriptionIsRenewedAndEnded()
        {
            SubscribeResponseType sub = client.Subscribe(PrintServiceClient.WprtNS + "/JobStatusEvent", "http://127.0.0.1:9/sink", DateTime.Now.AddMinutes(10));
            string id = sub.SubscriptionManager.ReferenceParameters.Any[0].InnerText;
            DateTime later = DateTime.Now.AddHours(2);
            RenewResponse r = client.RenewSubscription(later, id);
            Assert.AreEqual(later.ToUniversalTime().ToString("s"), System.Xml.XmlConvert.ToDateTime(r.Expires, System.Xml.XmlDateTimeSerializationMode.Utc).ToString("s"));
            client.Unsubscribe(id);
            Assert.Throws<SoapException>(() => client.RenewSubscription(later, id));
        }

        // The client's timeout holds for its eventing bindings too, not only for the print one.
        [Test]
        public void SubscribeKeepsTheClientsTimeout()
        {
            StandIn.Device.Delay = 2000;
            try { Assert.Throws<System.Net.WebException>(() => new PrintServiceClient(StandIn.Url + "/PrinterService/", 300, false).Subscribe("x", "http://127.0.0.1:9/sink", DateTime.Now.AddMinutes(1))); }
            finally { StandIn.Device.Delay = 0; }
        }

        [Test]
        public void DocumentForAnEndedOrUnknownJobIsRefused()
        {
            int id = client.CreatePrintJob("x", "y", new Honorable<int>(1, null), new Honorable<int>(1, null), null, null, null).JobId.Value;
            client.CancelJob(id);
            Assert.Throws<SoapException>(() => client.SendDocument(new MemoryStream(new byte[10]), "c.txt", id, 1, "None", "text/plain", true));
            Assert.Throws<SoapException>(() => client.GetJobStatus(9999));
        }
    }
}
