/*
 * Wraps the WS-Print service of a single device endpoint behind plain methods, so callers pass
 * strings, numbers, files and option objects instead of building SOAP request objects. One URL,
 * timeout and proxy choice, set in the constructor, configure three bindings. The printer binding
 * handles job and printer-element operations. The event source binding handles subscriptions. The
 * subscription manager binding handles renewal and unsubscription. Each public method builds one
 * request, sends it through the matching binding and returns the service's response object
 * unchanged, except ListJobIDs, which flattens the active-job list into job numbers.
 */
using System;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Net;
using System.Xml;
using System.Collections.Generic;

using Microsoft.Web.Services3.Addressing;
using wsd_proxy.InterdictionPrint;
using GetPrinterElementsRequestType = wsd_proxy.InterdictionPrint.GetPrinterElementsRequestType1;

namespace wsd_proxy
{
namespace WSDPrintWse3
{
	/// <summary>
	/// Holds the three bindings as instance state, so the header values written onto a binding by
	/// one call stay on it until the next call on the same binding overwrites them.
	/// </summary>
	public class PrintServiceClient
	{
		string url; // for event service creation
		/// <summary>
		/// Carries every job and printer-element call. SendDocument also copies its timeout, proxy
		/// and keep-alive settings into a separate binding.
		/// </summary>
		PrinterServiceBinding printer;
		PrinterEventSourceBinding eventSource;
		PrinterSubscriptionManagerBinding subMgr;
		/// <summary>
		/// Static field initializers run in text order, so this value is set before the action
		/// strings below are built from WprtNS. A later assignment through the setter changes the
		/// qualified names that the element requests build at call time, but not those action
		/// strings, which are fixed once at type initialization.
		/// </summary>
		static string wprtNS = "http://schemas.microsoft.com/windows/2006/08/wdp/print";
		static public string WprtNS
		{
			get { return wprtNS; }
			set { wprtNS = value; }
		}
		static string eventNS = "http://schemas.xmlsoap.org/ws/2004/08/eventing";

        /// <summary>
        /// Filter dialect sent by Subscribe, which marks the filter text as a list of actions
        /// rather than a query.
        /// </summary>
        static string actionFilterDialect = "http://schemas.xmlsoap.org/ws/2006/02/devprof/Action";
        static string gpeAction = WprtNS + "/GetPrinterElements";
        static string subAction = eventNS + "/Subscribe";
        static string unsubAction = eventNS + "/Unsubscribe";
        static string renewsubAction = eventNS + "/Renew";

        static string cpjAction = WprtNS + "/CreatePrintJob";
        static string sdAction = WprtNS + "/SendDocument";
        static string adAction = WprtNS + "/AddDocument";
        static string cjAction = WprtNS + "/CancelJob";
        static string gajAction = WprtNS + "/GetActiveJobs";
        static string gjhAction = WprtNS + "/GetJobHistory";
        static string gjeAction = WprtNS + "/GetJobElements";

        /// <summary>
        /// When useProxy is false, each binding gets a WebProxy with no address, so its requests go
        /// straight to the device. The printer and event source bindings are set to SOAP 1.2 here.
        /// The subscription manager binding gets its SOAP version in SetSubMgrHeaders instead,
        /// before each of its calls.
        /// </summary>
        public PrintServiceClient(string url, int timeout, bool useProxy)
        {
            this.url = url; // for the creation of the event source and subscription manger
            printer = new PrinterServiceBinding();
            printer.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            printer.Timeout = timeout;
            if (!useProxy) printer.Proxy = new WebProxy();
            printer.Url = url;
            eventSource = new PrinterEventSourceBinding();
            eventSource.Url = url;
            eventSource.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            eventSource.Timeout = timeout;
            if (!useProxy) eventSource.Proxy = new WebProxy();

            subMgr = new PrinterSubscriptionManagerBinding();
            subMgr.Url = url;
            subMgr.Timeout = timeout;
            if (!useProxy) subMgr.Proxy = new WebProxy();


        }

        /// <summary>
        /// Returns a new GUID in the hyphenated 36-character "D" format. GenMessageId and
        /// GetNewIdentifierAsElement prefix it with "urn:uuid:".
        /// </summary>
        static string GetUUID()
        {
            return System.Guid.NewGuid().ToString("D");
        }
        static string GenMessageId()
        {
            return "urn:uuid:" + GetUUID();
        }

        /// <summary>
        /// Writes fresh addressing headers onto the event source binding. The binding gets a new
        /// message ID on every call, the given action, and the constructor's URL as the To address.
        /// </summary>
        void SetEventSourceHeaders(string action)
        {
            eventSource.MessageID = new MessageIdType();
            eventSource.MessageID.Value = GenMessageId();
            eventSource.Action = new ActionType();
            eventSource.Action.Value = action;
            eventSource.To = new ToType();
            eventSource.To.Value = url;
        }

        /// <summary>
        /// Returns null when the response, its ActiveJobs or its JobSummary array is missing.
        /// Otherwise it returns one job number per summary, in the service's order. An empty
        /// summary array gives an empty array rather than null.
        /// </summary>
        public int[] ListJobIDs()
        {
            GetActiveJobsResponseType ajsr = printer.GetActiveJobs(new GetActiveJobsRequestType());

            if (ajsr == null || ajsr.ActiveJobs == null || ajsr.ActiveJobs.JobSummary == null)
                return null;
            List<int> l = new List<int>(ajsr.ActiveJobs.JobSummary.Length);
            foreach (JobSummaryType jst in ajsr.ActiveJobs.JobSummary)
                l.Add(jst.JobId.Value);
            return l.ToArray();
        }

        /// <summary>
        /// Requests a single element, PrinterStatus, qualified with the current WprtNS. The four
        /// getters below repeat this pattern and differ only in the local element name.
        /// </summary>
        public GetPrinterElementsResponseType GetPrinterStatus()
        {
            GetPrinterElementsRequestType gpr = new GetPrinterElementsRequestType();
            gpr.RequestedElements = new RequestedPrinterElementsType();
            gpr.RequestedElements.Name = new QNameExtType[1];
            gpr.RequestedElements.Name[0] = new QNameExtType();
            gpr.RequestedElements.Name[0].Value = new XmlQualifiedName("PrinterStatus", WprtNS);
            GetPrinterElementsResponseType gprr = printer.GetPrinterElements(gpr);
            return gprr;
        }
        #region SingleItemGetters		
        public GetPrinterElementsResponseType GetPrinterDescription()
        {
            GetPrinterElementsRequestType gpr = new GetPrinterElementsRequestType();
            gpr.RequestedElements = new RequestedPrinterElementsType();
            gpr.RequestedElements.Name = new QNameExtType[1];
            gpr.RequestedElements.Name[0] = new QNameExtType();
            gpr.RequestedElements.Name[0].Value = new XmlQualifiedName("PrinterDescription", WprtNS);
            GetPrinterElementsResponseType gprr = printer.GetPrinterElements(gpr);
            return gprr;
        }
        public GetPrinterElementsResponseType GetPrinterConfiguration()
        {
            GetPrinterElementsRequestType gpr = new GetPrinterElementsRequestType();
            gpr.RequestedElements = new RequestedPrinterElementsType();
            gpr.RequestedElements.Name = new QNameExtType[1];
            gpr.RequestedElements.Name[0] = new QNameExtType();
            gpr.RequestedElements.Name[0].Value = new XmlQualifiedName("PrinterConfiguration", WprtNS);
            GetPrinterElementsResponseType gprr = printer.GetPrinterElements(gpr);
            return gprr;
        }
        public GetPrinterElementsResponseType GetDefaultPrintTicket()
        {
            GetPrinterElementsRequestType gpr = new GetPrinterElementsRequestType();
            gpr.RequestedElements = new RequestedPrinterElementsType();
            gpr.RequestedElements.Name = new QNameExtType[1];
            gpr.RequestedElements.Name[0] = new QNameExtType();
            gpr.RequestedElements.Name[0].Value = new XmlQualifiedName("DefaultPrintTicket", WprtNS);
            GetPrinterElementsResponseType gprr = printer.GetPrinterElements(gpr);
            return gprr;
        }
        public GetPrinterElementsResponseType GetPrinterCapabilities()
        {
            GetPrinterElementsRequestType gpr = new GetPrinterElementsRequestType();
            gpr.RequestedElements = new RequestedPrinterElementsType();
            gpr.RequestedElements.Name = new QNameExtType[1];
            gpr.RequestedElements.Name[0] = new QNameExtType();
            gpr.RequestedElements.Name[0].Value = new XmlQualifiedName("PrinterCapabilities", WprtNS);
            GetPrinterElementsResponseType gprr = printer.GetPrinterElements(gpr);
            return gprr;
        }
        #endregion

        /// <summary>
        /// Takes the binding as a parameter, which hides the field of the same name. Each call
        /// gives the binding a new message ID, so Unsubscribe and RenewSubscription never resend a
        /// previous ID even though they share one binding.
        /// </summary>
        void SetSubMgrHeaders(PrinterSubscriptionManagerBinding subMgr, string action)
        {
            subMgr.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            subMgr.Action = new ActionType();
            subMgr.Action.Value = action;
            subMgr.MessageID = new MessageIdType();
            subMgr.MessageID.Value = GenMessageId();
        }

        /// <summary>
        /// The subscription is identified only by the Identifier header set from subid. The
        /// Unsubscribe body is sent empty.
        /// </summary>
        public UnsubscribeResponse Unsubscribe(string subid)
        {
            SetSubMgrHeaders(subMgr, unsubAction);
            subMgr.Identifier = new IdentifierType();
            subMgr.Identifier.Value = subid;
            Unsubscribe u = new Unsubscribe();
            UnsubscribeResponse ures = subMgr.UnsubscribeOp(u);
            return ures;
        }

        /// <summary>
        /// The expiry is converted to UTC and formatted as sortable time with a literal Z appended,
        /// so fractional seconds are dropped. For example, 14:30:05.7 UTC is sent ending in
        /// T14:30:05Z. A DateTime of unspecified kind is treated as local time by ToUniversalTime.
        /// </summary>
        public RenewResponse RenewSubscription(DateTime expires, string subid)
        {
            SetSubMgrHeaders(subMgr, renewsubAction);
            subMgr.Identifier = new IdentifierType();
            subMgr.Identifier.Value = subid;
            Renew r = new Renew();
            r.Expires = expires.ToUniversalTime().ToString("s") + "Z";
            RenewResponse resp = subMgr.RenewOp(r);
            return resp;
        }

        /// <summary>
        /// Builds an identifier from a fresh urn:uuid value and hands it to
        /// Common.GetElementFromObj with the "wse" prefix and the eventing namespace. The resulting
        /// elements are used as reference parameters.
        /// </summary>
        public static XmlElement[] GetNewIdentifierAsElement()
        {
            IdentifierType idtype = new IdentifierType();
            idtype.Value = "urn:uuid:" + GetUUID();

            return Common.GetElementFromObj(idtype, "wse", "http://schemas.xmlsoap.org/ws/2004/08/eventing");
        }

        /// <summary>
        /// EndTo and NotifyTo both point at eventURL, but each calls GetNewIdentifierAsElement
        /// separately, so the two references carry different identifiers. The filter string is
        /// placed as a single text node under the action dialect. The expiry uses the same
        /// truncated UTC Z format as RenewSubscription.
        /// </summary>
        public SubscribeResponseType Subscribe(string eventFilter, string eventURL, DateTime expires)
        {
            SubscribeRequestType sr = new SubscribeRequestType();
            sr.Filter = new FilterType();
            sr.Filter.Dialect = actionFilterDialect;
            sr.Filter.Any = new XmlNode[] { new XmlDocument().CreateTextNode(eventFilter) };
            sr.Expires = expires.ToUniversalTime().ToString("s") + "Z";

            sr.EndTo = new EndpointReferenceType();
            sr.EndTo.Address = new AttributedURI();
            string hostname = System.Net.Dns.GetHostName();
            sr.EndTo.Address.Value = eventURL;
            sr.EndTo.ReferenceParameters = new ReferenceParametersType();
            sr.EndTo.ReferenceParameters.Any = GetNewIdentifierAsElement();

            sr.Delivery = new DeliveryType();
            sr.Delivery.Mode = "http://schemas.xmlsoap.org/ws/2004/08/eventing/DeliveryModes/Push";
            sr.Delivery.NotifyTo = new EndpointReferenceType();
            sr.Delivery.NotifyTo.Address = new AttributedURI();
            sr.Delivery.NotifyTo.Address.Value = eventURL;
            sr.Delivery.NotifyTo.ReferenceParameters = new ReferenceParametersType();
            sr.Delivery.NotifyTo.ReferenceParameters.Any = GetNewIdentifierAsElement();

            SubscribeResponseType sresp = eventSource.SubscribeOp(sr);
            return sresp;
        }

        /// <summary>
        /// Reads and writes only the printer binding. SendDocument picks up the current value when
        /// it builds its own binding, while the event source and subscription manager bindings keep
        /// their own settings.
        /// </summary>
        public bool KeepAlive
        {
            set { printer.KeepAlive = value; }
            get { return printer.KeepAlive; }
        }

        /// <summary>
        /// A null Honorable, or one without a value, leaves Copies or Priority unset, because
        /// IfHonorableNotNull then returns null. When a value is present, its MustHonor flag is
        /// copied only if it was given. Finishing and document options go into the ticket as
        /// passed, null included. The job extension is serialized into the ticket's Any elements
        /// only when supplied.
        /// </summary>
        public CreatePrintJobResponseType CreatePrintJob(string jobName, string userName, Honorable<int> numcopies, Honorable<int> priority, JobFinishingsType finishing, DocumentProcessingType docOptions, JobExtType jobExt)
        {
            CreatePrintJobRequestType cjt = new CreatePrintJobRequestType();
            cjt.PrintTicket = new PrintTicketType();
            cjt.PrintTicket.JobDescription = new JobDescriptionType();
            cjt.PrintTicket.JobDescription.JobName = new JobNameType();
            cjt.PrintTicket.JobDescription.JobName.Value = jobName;
            cjt.PrintTicket.JobDescription.JobOriginatingUserName = new JobOriginatingUserNameType();
            cjt.PrintTicket.JobDescription.JobOriginatingUserName.Value = userName;
            cjt.PrintTicket.JobProcessing = new JobProcessingType();
            cjt.PrintTicket.JobProcessing.Copies = IfHonorableNotNull<int,JobCopiesType>.Value(numcopies); 
            cjt.PrintTicket.JobProcessing.Priority = IfHonorableNotNull<int,JobPriorityType>.Value(priority); 
            cjt.PrintTicket.JobProcessing.JobFinishings = finishing; 
            cjt.PrintTicket.DocumentProcessing = docOptions;
            if (jobExt != null)
            {
                cjt.PrintTicket.Any = Common.GetElementFromObj(jobExt, "jobext", "http://xml.namespaces.obrefen.com/enterprise/wsd/xrxjob/2009/01");
            }
            CreatePrintJobResponseType resp = printer.CreatePrintJob(cjt);
            return resp;
        }

        /// <summary>
        /// Opens the file for reading and delegates to the stream overload, passing the path on so
        /// that only its file-name part becomes the document name.
        /// </summary>
        public SendDocumentResponseType SendDocument(string filename, int jobid, int docid, string compression, string format, bool lastDoc)
        {
            using (System.IO.FileStream fs = File.OpenRead(filename))
            {
                SendDocumentResponseType r = SendDocument(fs, filename, jobid, docid, compression, format, lastDoc);
                fs.Close();
                return r;
            }
        }

        /// <summary>
        /// Each call builds a new binding with MTOM required, copying the URL and the printer
        /// binding's timeout, proxy and keep-alive settings. The document then travels as an MTOM
        /// attachment while the shared printer binding stays non-MTOM. The stream is read from its
        /// current position to its end and is not closed here, so the caller still owns it.
        /// </summary>
        public SendDocumentResponseType SendDocument(Stream file, string filename, int jobid, int docid, string compression, string format, bool lastDoc)
        {
            SendDocumentRequestType sdrt = new SendDocumentRequestType();
            PrinterServiceBinding mtomBinding = new PrinterServiceBinding();
            mtomBinding.Url = this.url;
            mtomBinding.Timeout = printer.Timeout;
            mtomBinding.Proxy = printer.Proxy;
            mtomBinding.KeepAlive = printer.KeepAlive;
            mtomBinding.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;

            mtomBinding.RequireMtom = true;

            mtomBinding.Destination = new Microsoft.Web.Services3.Addressing.EndpointReference(new Uri(this.url));
            sdrt.JobId = new JobIdType();
            sdrt.JobId.Value = jobid;
            sdrt.DocumentDescription = new DocumentDescriptionType();
            sdrt.DocumentDescription.DocumentId = docid;
            sdrt.DocumentDescription.DocumentName = new String255ExtType();
            sdrt.DocumentDescription.DocumentName.Value = Path.GetFileName(filename);
            sdrt.DocumentDescription.Compression = new CompressionType();
            sdrt.DocumentDescription.Compression.Value = compression;
            sdrt.DocumentDescription.Format = new DocumentFormatType();
            sdrt.DocumentDescription.Format.Value = format;
            sdrt.LastDocument = new BooleanExtType();
            sdrt.LastDocument.Value = lastDoc;
            sdrt.DocumentData = new SendDocumentRequestTypeDocumentData();
            // Copies the whole stream into memory in 128-byte reads. The document is held entirely
            // in the byte array sent in the request.
            byte[] buf = new byte[128];
            MemoryStream ms = new MemoryStream();
            try
            {
                int r;
                int bytes = 0;
                while ((r = file.Read(buf, 0, 128)) > 0)
                {
                    bytes += r;
                    ms.Write(buf, 0, r);
                }
                // Content of 768 bytes or fewer gets one extra zero byte on the end. A 500-byte
                // file is sent as 501 bytes, and an empty stream as a single zero byte, while a
                // 769-byte file is sent as is.
                if (bytes <= 768)
                {
                    ms.Write(new byte[] { 0 }, 0, 1);
                }
                byte[] barr = ms.ToArray();
                sdrt.DocumentData.Value = barr;
            }
            finally { if (ms != null) ms.Dispose(); }

            SendDocumentResponseType resp = mtomBinding.SendDocument(sdrt);

            return resp;
        }

        /// <summary>
        /// Sends a reference to a document rather than its bytes. docDescrURL goes into the
        /// description's DocumentUrl and docURL into the request's own DocumentUrl. LastDocument is
        /// always true, so each call marks its document as the job's last.
        /// </summary>
        public AddDocumentResponseType AddDocument(int docId, string docDescrName, string docDescrURL,
                                            string compression, string format, int jobId, string docURL)
        {
            AddDocumentRequestType adt = new AddDocumentRequestType();
            adt.DocumentDescription = new DocumentDescriptionType();
            adt.DocumentDescription.DocumentId = docId;
            adt.DocumentDescription.DocumentName = new String255ExtType();
            adt.DocumentDescription.DocumentName.Value = docDescrName;
            adt.DocumentDescription.DocumentUrl = new AnyURIExtType();
            adt.DocumentDescription.DocumentUrl.Value = docDescrURL;
            adt.DocumentDescription.Compression = new CompressionType();
            adt.DocumentDescription.Compression.Value = compression;
            adt.DocumentDescription.Format = new DocumentFormatType();
            adt.DocumentDescription.Format.Value = format;
            adt.LastDocument = new BooleanExtType();
            adt.LastDocument.Value = true;
            adt.JobId = new JobIdType();
            adt.JobId.Value = jobId;
            adt.DocumentUrl = new AnyURIExtType();
            adt.DocumentUrl.Value = docURL;

            AddDocumentResponseType resp = printer.AddDocument(adt);

            return resp;
        }

        public CancelJobResponseType CancelJob(int jobId)
        {
            CancelJobRequestType cjrtype = new CancelJobRequestType();
            cjrtype.JobId = new JobIdType();
            cjrtype.JobId.Value = jobId;
            CancelJobResponseType resp = printer.CancelJob(cjrtype);
            return resp;
        }

        /// <summary>
        /// Asks for the single JobStatus element of the given job, qualified with the current
        /// WprtNS.
        /// </summary>
        public GetJobElementsResponseType GetJobStatus(int jobid)
        {
            GetJobElementsRequestType gjeReq = new GetJobElementsRequestType();
            gjeReq.JobId = new JobIdType();
            gjeReq.JobId.Value = jobid;
            gjeReq.RequestedElements = new RequestedJobElementsType();
            gjeReq.RequestedElements.Name = new QNameExtType[1];
            gjeReq.RequestedElements.Name[0] = new QNameExtType();
            gjeReq.RequestedElements.Name[0].Value = new XmlQualifiedName("JobStatus", WprtNS);
            GetJobElementsResponseType gjeResp = printer.GetJobElements(gjeReq);
            return gjeResp;
        }
        /// <summary>
        /// Returns the raw active-jobs response, while ListJobIDs sends the same request and
        /// reduces the reply to job numbers.
        /// </summary>
        public GetActiveJobsResponseType GetActiveJobs()
        {
            GetActiveJobsRequestType gajReq = new GetActiveJobsRequestType();
            GetActiveJobsResponseType gajResp = printer.GetActiveJobs(gajReq);
            return gajResp;
        }
        public GetJobHistoryResponseType GetJobHistory()
        {
            GetJobHistoryRequestType gjhreq = new GetJobHistoryRequestType();
            GetJobHistoryResponseType gjhrest = printer.GetJobHistory(gjhreq);
            return gjhrest;
        }
    }
}
}
