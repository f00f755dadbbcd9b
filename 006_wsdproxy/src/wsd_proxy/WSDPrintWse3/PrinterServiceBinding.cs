using wsd_proxy.InterdictionPrint;
using GetPrinterElementsRequestType = wsd_proxy.InterdictionPrint.GetPrinterElementsRequestType1;
namespace wsd_proxy.WSDPrintWse3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PrinterServiceBinding", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PrinterServiceBinding : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private ToType toField;
        
        private ServiceIdType serviceIdField;
        
        private ActionType actionField;
        
        private MessageIdType messageIDField;
        
        private Relationship relatesToField;

        private System.Threading.SendOrPostCallback CreatePrintJobOperationCompleted;

        private System.Threading.SendOrPostCallback SendDocumentOperationCompleted;

        private System.Threading.SendOrPostCallback AddDocumentOperationCompleted;

        private System.Threading.SendOrPostCallback CancelJobOperationCompleted;

        private System.Threading.SendOrPostCallback GetPrinterElementsOperationCompleted;

        private System.Threading.SendOrPostCallback GetJobElementsOperationCompleted;

        private System.Threading.SendOrPostCallback GetActiveJobsOperationCompleted;

        private System.Threading.SendOrPostCallback GetJobHistoryOperationCompleted;

        private System.Threading.SendOrPostCallback SetEventRateOperationCompleted;
        
        private IdentifierType identifierField;

        private System.Threading.SendOrPostCallback PrinterElementsChangeEventOperationCompleted;

        private System.Threading.SendOrPostCallback PrinterStatusSummaryEventOperationCompleted;

        private System.Threading.SendOrPostCallback PrinterStatusConditionEventOperationCompleted;

        private System.Threading.SendOrPostCallback PrinterStatusConditionClearedEventOperationCompleted;

        private System.Threading.SendOrPostCallback JobStatusEventOperationCompleted;

        private System.Threading.SendOrPostCallback JobEndStateEventOperationCompleted;
        
        private bool _keepAlive = false;


        private CreatePrintJobCompletedEventHandler createPrintJobCompletedHandler;

        private SendDocumentCompletedEventHandler sendDocumentCompletedHandler;

        private AddDocumentCompletedEventHandler addDocumentCompletedHandler;

        private CancelJobCompletedEventHandler cancelJobCompletedHandler;

        private GetPrinterElementsCompletedEventHandler getPrinterElementsCompletedHandler;

        private GetJobElementsCompletedEventHandler getJobElementsCompletedHandler;

        private GetActiveJobsCompletedEventHandler getActiveJobsCompletedHandler;

        private GetJobHistoryCompletedEventHandler getJobHistoryCompletedHandler;

        private SetEventRateCompletedEventHandler setEventRateCompletedHandler;

        private PrinterElementsChangeEventCompletedEventHandler printerElementsChangeEventCompletedHandler;

        private PrinterStatusSummaryEventCompletedEventHandler printerStatusSummaryEventCompletedHandler;

        private PrinterStatusConditionEventCompletedEventHandler printerStatusConditionEventCompletedHandler;

        private PrinterStatusConditionClearedEventCompletedEventHandler printerStatusConditionClearedEventCompletedHandler;

        private JobStatusEventCompletedEventHandler jobStatusEventCompletedHandler;

        private JobEndStateEventCompletedEventHandler jobEndStateEventCompletedHandler;

        protected override System.Xml.XmlReader GetReaderForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize) {
            if (message.ContentType != null && message.ContentType.Contains("multipart"))
                return base.GetReaderForMessage(message, bufferSize);
            Microsoft.Web.Services3.SoapEnvelope document = new Microsoft.Web.Services3.SoapEnvelope();
            document.Load(message.Stream);
            return document.GetDocumentReader();
        }
        
        protected override System.Net.WebRequest GetWebRequest(System.Uri uri)
        {
            System.Net.WebRequest request = base.GetWebRequest(uri);
            System.Net.HttpWebRequest httpRequest = request as System.Net.HttpWebRequest;
            if (httpRequest != null)
            {
                httpRequest.KeepAlive = this.KeepAlive;
                return httpRequest;
            }
            return request;
        }
        
        public PrinterServiceBinding() {
            this.Url = "http://localhost:53303/PrinterService/";
        }

        public bool KeepAlive {
            get {
                return this._keepAlive;
            }
            set {
                this._keepAlive = value;
            }
        }

        public ToType To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }

        public ServiceIdType ServiceId {
            get {
                return this.serviceIdField;
            }
            set {
                this.serviceIdField = value;
            }
        }

        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }

        public MessageIdType MessageID {
            get {
                return this.messageIDField;
            }
            set {
                this.messageIDField = value;
            }
        }

        public Relationship RelatesTo {
            get {
                return this.relatesToField;
            }
            set {
                this.relatesToField = value;
            }
        }

        public IdentifierType Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }

        public event CreatePrintJobCompletedEventHandler CreatePrintJobCompleted {
            add {
                CreatePrintJobCompletedEventHandler handler_local = this.createPrintJobCompletedHandler;
                CreatePrintJobCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    CreatePrintJobCompletedEventHandler handler_new = (CreatePrintJobCompletedEventHandler)System.Delegate.Combine(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.createPrintJobCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
            remove {
                CreatePrintJobCompletedEventHandler handler_local = this.createPrintJobCompletedHandler;
                CreatePrintJobCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    CreatePrintJobCompletedEventHandler handler_new = (CreatePrintJobCompletedEventHandler)System.Delegate.Remove(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.createPrintJobCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
        }

        public event SendDocumentCompletedEventHandler SendDocumentCompleted {
            add {
                SendDocumentCompletedEventHandler handler_local = this.sendDocumentCompletedHandler;
                SendDocumentCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    SendDocumentCompletedEventHandler handler_new = (SendDocumentCompletedEventHandler)System.Delegate.Combine(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.sendDocumentCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
            remove {
                SendDocumentCompletedEventHandler handler_local = this.sendDocumentCompletedHandler;
                SendDocumentCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    SendDocumentCompletedEventHandler handler_new = (SendDocumentCompletedEventHandler)System.Delegate.Remove(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.sendDocumentCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
        }

        public event AddDocumentCompletedEventHandler AddDocumentCompleted {
            add {
                AddDocumentCompletedEventHandler handler_local = this.addDocumentCompletedHandler;
                AddDocumentCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    AddDocumentCompletedEventHandler handler_new = (AddDocumentCompletedEventHandler)System.Delegate.Combine(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.addDocumentCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
            remove {
                AddDocumentCompletedEventHandler handler_local = this.addDocumentCompletedHandler;
                AddDocumentCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    AddDocumentCompletedEventHandler handler_new = (AddDocumentCompletedEventHandler)System.Delegate.Remove(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.addDocumentCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
        }

        public event CancelJobCompletedEventHandler CancelJobCompleted {
            add {
                CancelJobCompletedEventHandler handler_local = this.cancelJobCompletedHandler;
                CancelJobCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    CancelJobCompletedEventHandler handler_new = (CancelJobCompletedEventHandler)System.Delegate.Combine(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.cancelJobCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
            remove {
                CancelJobCompletedEventHandler handler_local = this.cancelJobCompletedHandler;
                CancelJobCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    CancelJobCompletedEventHandler handler_new = (CancelJobCompletedEventHandler)System.Delegate.Remove(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.cancelJobCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
        }

        public event GetPrinterElementsCompletedEventHandler GetPrinterElementsCompleted {
            add {
                GetPrinterElementsCompletedEventHandler handler_local = this.getPrinterElementsCompletedHandler;
                GetPrinterElementsCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    GetPrinterElementsCompletedEventHandler handler_new = (GetPrinterElementsCompletedEventHandler)System.Delegate.Combine(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.getPrinterElementsCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
            remove {
                GetPrinterElementsCompletedEventHandler handler_local = this.getPrinterElementsCompletedHandler;
                GetPrinterElementsCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    GetPrinterElementsCompletedEventHandler handler_new = (GetPrinterElementsCompletedEventHandler)System.Delegate.Remove(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.getPrinterElementsCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
        }

        public event GetJobElementsCompletedEventHandler GetJobElementsCompleted {
            add {
                GetJobElementsCompletedEventHandler handler_local = this.getJobElementsCompletedHandler;
                GetJobElementsCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    GetJobElementsCompletedEventHandler handler_new = (GetJobElementsCompletedEventHandler)System.Delegate.Combine(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.getJobElementsCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
            remove {
                GetJobElementsCompletedEventHandler handler_local = this.getJobElementsCompletedHandler;
                GetJobElementsCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    GetJobElementsCompletedEventHandler handler_new = (GetJobElementsCompletedEventHandler)System.Delegate.Remove(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.getJobElementsCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
        }

        public event GetActiveJobsCompletedEventHandler GetActiveJobsCompleted {
            add {
                GetActiveJobsCompletedEventHandler handler_local = this.getActiveJobsCompletedHandler;
                GetActiveJobsCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    GetActiveJobsCompletedEventHandler handler_new = (GetActiveJobsCompletedEventHandler)System.Delegate.Combine(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.getActiveJobsCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
            remove {
                GetActiveJobsCompletedEventHandler handler_local = this.getActiveJobsCompletedHandler;
                GetActiveJobsCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    GetActiveJobsCompletedEventHandler handler_new = (GetActiveJobsCompletedEventHandler)System.Delegate.Remove(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.getActiveJobsCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
        }

        public event GetJobHistoryCompletedEventHandler GetJobHistoryCompleted {
            add {
                GetJobHistoryCompletedEventHandler handler_local = this.getJobHistoryCompletedHandler;
                GetJobHistoryCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    GetJobHistoryCompletedEventHandler handler_new = (GetJobHistoryCompletedEventHandler)System.Delegate.Combine(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.getJobHistoryCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
            remove {
                GetJobHistoryCompletedEventHandler handler_local = this.getJobHistoryCompletedHandler;
                GetJobHistoryCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    GetJobHistoryCompletedEventHandler handler_new = (GetJobHistoryCompletedEventHandler)System.Delegate.Remove(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.getJobHistoryCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
        }
        
        public event SetEventRateCompletedEventHandler SetEventRateCompleted {
            add {
                SetEventRateCompletedEventHandler handler_local = this.setEventRateCompletedHandler;
                SetEventRateCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    SetEventRateCompletedEventHandler handler_new = (SetEventRateCompletedEventHandler)System.Delegate.Combine(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.setEventRateCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
            remove {
                SetEventRateCompletedEventHandler handler_local = this.setEventRateCompletedHandler;
                SetEventRateCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    SetEventRateCompletedEventHandler handler_new = (SetEventRateCompletedEventHandler)System.Delegate.Remove(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.setEventRateCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
        }

        public event PrinterElementsChangeEventCompletedEventHandler PrinterElementsChangeEventCompleted {
            add {
                PrinterElementsChangeEventCompletedEventHandler handler_local = this.printerElementsChangeEventCompletedHandler;
                PrinterElementsChangeEventCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    PrinterElementsChangeEventCompletedEventHandler handler_new = (PrinterElementsChangeEventCompletedEventHandler)System.Delegate.Combine(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.printerElementsChangeEventCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
            remove {
                PrinterElementsChangeEventCompletedEventHandler handler_local = this.printerElementsChangeEventCompletedHandler;
                PrinterElementsChangeEventCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    PrinterElementsChangeEventCompletedEventHandler handler_new = (PrinterElementsChangeEventCompletedEventHandler)System.Delegate.Remove(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.printerElementsChangeEventCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
        }

        public event PrinterStatusSummaryEventCompletedEventHandler PrinterStatusSummaryEventCompleted {
            add {
                PrinterStatusSummaryEventCompletedEventHandler handler_local = this.printerStatusSummaryEventCompletedHandler;
                PrinterStatusSummaryEventCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    PrinterStatusSummaryEventCompletedEventHandler handler_new = (PrinterStatusSummaryEventCompletedEventHandler)System.Delegate.Combine(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.printerStatusSummaryEventCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
            remove {
                PrinterStatusSummaryEventCompletedEventHandler handler_local = this.printerStatusSummaryEventCompletedHandler;
                PrinterStatusSummaryEventCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    PrinterStatusSummaryEventCompletedEventHandler handler_new = (PrinterStatusSummaryEventCompletedEventHandler)System.Delegate.Remove(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.printerStatusSummaryEventCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
        }

        public event PrinterStatusConditionEventCompletedEventHandler PrinterStatusConditionEventCompleted {
            add {
                PrinterStatusConditionEventCompletedEventHandler handler_local = this.printerStatusConditionEventCompletedHandler;
                PrinterStatusConditionEventCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    PrinterStatusConditionEventCompletedEventHandler handler_new = (PrinterStatusConditionEventCompletedEventHandler)System.Delegate.Combine(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.printerStatusConditionEventCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
            remove {
                PrinterStatusConditionEventCompletedEventHandler handler_local = this.printerStatusConditionEventCompletedHandler;
                PrinterStatusConditionEventCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    PrinterStatusConditionEventCompletedEventHandler handler_new = (PrinterStatusConditionEventCompletedEventHandler)System.Delegate.Remove(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.printerStatusConditionEventCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
        }

        public event PrinterStatusConditionClearedEventCompletedEventHandler PrinterStatusConditionClearedEventCompleted {
            add {
                PrinterStatusConditionClearedEventCompletedEventHandler handler_local = this.printerStatusConditionClearedEventCompletedHandler;
                PrinterStatusConditionClearedEventCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    PrinterStatusConditionClearedEventCompletedEventHandler handler_new = (PrinterStatusConditionClearedEventCompletedEventHandler)System.Delegate.Combine(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.printerStatusConditionClearedEventCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
            remove {
                PrinterStatusConditionClearedEventCompletedEventHandler handler_local = this.printerStatusConditionClearedEventCompletedHandler;
                PrinterStatusConditionClearedEventCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    PrinterStatusConditionClearedEventCompletedEventHandler handler_new = (PrinterStatusConditionClearedEventCompletedEventHandler)System.Delegate.Remove(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.printerStatusConditionClearedEventCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
        }

        public event JobStatusEventCompletedEventHandler JobStatusEventCompleted {
            add {
                JobStatusEventCompletedEventHandler handler_local = this.jobStatusEventCompletedHandler;
                JobStatusEventCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    JobStatusEventCompletedEventHandler handler_new = (JobStatusEventCompletedEventHandler)System.Delegate.Combine(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.jobStatusEventCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
            remove {
                JobStatusEventCompletedEventHandler handler_local = this.jobStatusEventCompletedHandler;
                JobStatusEventCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    JobStatusEventCompletedEventHandler handler_new = (JobStatusEventCompletedEventHandler)System.Delegate.Remove(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.jobStatusEventCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
        }

        public event JobEndStateEventCompletedEventHandler JobEndStateEventCompleted {
            add {
                JobEndStateEventCompletedEventHandler handler_local = this.jobEndStateEventCompletedHandler;
                JobEndStateEventCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    JobEndStateEventCompletedEventHandler handler_new = (JobEndStateEventCompletedEventHandler)System.Delegate.Combine(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.jobEndStateEventCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
            remove {
                JobEndStateEventCompletedEventHandler handler_local = this.jobEndStateEventCompletedHandler;
                JobEndStateEventCompletedEventHandler handler_compare_local;
                do {
                    handler_compare_local = handler_local;
                    JobEndStateEventCompletedEventHandler handler_new = (JobEndStateEventCompletedEventHandler)System.Delegate.Remove(handler_compare_local, value);
                    handler_local = System.Threading.Interlocked.CompareExchange(ref this.jobEndStateEventCompletedHandler, handler_new, handler_compare_local);
                }
                while((object)handler_local != (object)handler_compare_local);
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/CreatePrintJob", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [return: System.Xml.Serialization.XmlElementAttribute("CreatePrintJobResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        public CreatePrintJobResponseType CreatePrintJob([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] CreatePrintJobRequestType CreatePrintJobRequest) {
            object[] results = this.Invoke("CreatePrintJob", new object[] {
                        CreatePrintJobRequest});
            return ((CreatePrintJobResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginCreatePrintJob(CreatePrintJobRequestType CreatePrintJobRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreatePrintJob", new object[] {
                        CreatePrintJobRequest}, callback, asyncState);
        }
        
        public CreatePrintJobResponseType EndCreatePrintJob(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CreatePrintJobResponseType)(results[0]));
        }

        public void CreatePrintJobAsync(CreatePrintJobRequestType CreatePrintJobRequest) {
            this.CreatePrintJobAsync(CreatePrintJobRequest, null);
        }

        public void CreatePrintJobAsync(CreatePrintJobRequestType CreatePrintJobRequest, object userState) {
            if ((this.CreatePrintJobOperationCompleted == null)) {
                this.CreatePrintJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePrintJobOperationCompleted);
            }
            this.InvokeAsync("CreatePrintJob", new object[] {
                        CreatePrintJobRequest}, this.CreatePrintJobOperationCompleted, userState);
        }

        private void OnCreatePrintJobOperationCompleted(object arg) {
            if ((this.createPrintJobCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createPrintJobCompletedHandler(this, new CreatePrintJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/SendDocument", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("SendDocumentResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        public SendDocumentResponseType SendDocument([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] SendDocumentRequestType SendDocumentRequest) {
            object[] results = this.Invoke("SendDocument", new object[] {
                        SendDocumentRequest});
            return ((SendDocumentResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginSendDocument(SendDocumentRequestType SendDocumentRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendDocument", new object[] {
                        SendDocumentRequest}, callback, asyncState);
        }
        
        public SendDocumentResponseType EndSendDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SendDocumentResponseType)(results[0]));
        }

        public void SendDocumentAsync(SendDocumentRequestType SendDocumentRequest) {
            this.SendDocumentAsync(SendDocumentRequest, null);
        }

        public void SendDocumentAsync(SendDocumentRequestType SendDocumentRequest, object userState) {
            if ((this.SendDocumentOperationCompleted == null)) {
                this.SendDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendDocumentOperationCompleted);
            }
            this.InvokeAsync("SendDocument", new object[] {
                        SendDocumentRequest}, this.SendDocumentOperationCompleted, userState);
        }

        private void OnSendDocumentOperationCompleted(object arg) {
            if ((this.sendDocumentCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendDocumentCompletedHandler(this, new SendDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/AddDocument", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddDocumentResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        public AddDocumentResponseType AddDocument([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] AddDocumentRequestType AddDocumentRequest) {
            object[] results = this.Invoke("AddDocument", new object[] {
                        AddDocumentRequest});
            return ((AddDocumentResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginAddDocument(AddDocumentRequestType AddDocumentRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDocument", new object[] {
                        AddDocumentRequest}, callback, asyncState);
        }
        
        public AddDocumentResponseType EndAddDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AddDocumentResponseType)(results[0]));
        }

        public void AddDocumentAsync(AddDocumentRequestType AddDocumentRequest) {
            this.AddDocumentAsync(AddDocumentRequest, null);
        }

        public void AddDocumentAsync(AddDocumentRequestType AddDocumentRequest, object userState) {
            if ((this.AddDocumentOperationCompleted == null)) {
                this.AddDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentOperationCompleted);
            }
            this.InvokeAsync("AddDocument", new object[] {
                        AddDocumentRequest}, this.AddDocumentOperationCompleted, userState);
        }

        private void OnAddDocumentOperationCompleted(object arg) {
            if ((this.addDocumentCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addDocumentCompletedHandler(this, new AddDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/CancelJob", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CancelJobResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        public CancelJobResponseType CancelJob([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] CancelJobRequestType CancelJobRequest) {
            object[] results = this.Invoke("CancelJob", new object[] {
                        CancelJobRequest});
            return ((CancelJobResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginCancelJob(CancelJobRequestType CancelJobRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelJob", new object[] {
                        CancelJobRequest}, callback, asyncState);
        }
        
        public CancelJobResponseType EndCancelJob(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CancelJobResponseType)(results[0]));
        }

        public void CancelJobAsync(CancelJobRequestType CancelJobRequest) {
            this.CancelJobAsync(CancelJobRequest, null);
        }

        public void CancelJobAsync(CancelJobRequestType CancelJobRequest, object userState) {
            if ((this.CancelJobOperationCompleted == null)) {
                this.CancelJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelJobOperationCompleted);
            }
            this.InvokeAsync("CancelJob", new object[] {
                        CancelJobRequest}, this.CancelJobOperationCompleted, userState);
        }

        private void OnCancelJobOperationCompleted(object arg) {
            if ((this.cancelJobCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelJobCompletedHandler(this, new CancelJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/GetPrinterElements", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPrinterElementsResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        public GetPrinterElementsResponseType GetPrinterElements([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] GetPrinterElementsRequestType GetPrinterElementsRequest) {
            object[] results = this.Invoke("GetPrinterElements", new object[] {
                        GetPrinterElementsRequest});
            return ((GetPrinterElementsResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPrinterElements(GetPrinterElementsRequestType GetPrinterElementsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPrinterElements", new object[] {
                        GetPrinterElementsRequest}, callback, asyncState);
        }
        
        public GetPrinterElementsResponseType EndGetPrinterElements(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetPrinterElementsResponseType)(results[0]));
        }

        public void GetPrinterElementsAsync(GetPrinterElementsRequestType GetPrinterElementsRequest) {
            this.GetPrinterElementsAsync(GetPrinterElementsRequest, null);
        }

        public void GetPrinterElementsAsync(GetPrinterElementsRequestType GetPrinterElementsRequest, object userState) {
            if ((this.GetPrinterElementsOperationCompleted == null)) {
                this.GetPrinterElementsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrinterElementsOperationCompleted);
            }
            this.InvokeAsync("GetPrinterElements", new object[] {
                        GetPrinterElementsRequest}, this.GetPrinterElementsOperationCompleted, userState);
        }

        private void OnGetPrinterElementsOperationCompleted(object arg) {
            if ((this.getPrinterElementsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPrinterElementsCompletedHandler(this, new GetPrinterElementsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/GetJobElements", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetJobElementsResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        public GetJobElementsResponseType GetJobElements([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] GetJobElementsRequestType GetJobElementsRequest) {
            object[] results = this.Invoke("GetJobElements", new object[] {
                        GetJobElementsRequest});
            return ((GetJobElementsResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetJobElements(GetJobElementsRequestType GetJobElementsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobElements", new object[] {
                        GetJobElementsRequest}, callback, asyncState);
        }
        
        public GetJobElementsResponseType EndGetJobElements(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetJobElementsResponseType)(results[0]));
        }

        public void GetJobElementsAsync(GetJobElementsRequestType GetJobElementsRequest) {
            this.GetJobElementsAsync(GetJobElementsRequest, null);
        }

        public void GetJobElementsAsync(GetJobElementsRequestType GetJobElementsRequest, object userState) {
            if ((this.GetJobElementsOperationCompleted == null)) {
                this.GetJobElementsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobElementsOperationCompleted);
            }
            this.InvokeAsync("GetJobElements", new object[] {
                        GetJobElementsRequest}, this.GetJobElementsOperationCompleted, userState);
        }

        private void OnGetJobElementsOperationCompleted(object arg) {
            if ((this.getJobElementsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getJobElementsCompletedHandler(this, new GetJobElementsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/GetActiveJobs", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetActiveJobsResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        public GetActiveJobsResponseType GetActiveJobs([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] GetActiveJobsRequestType GetActiveJobsRequest) {
            object[] results = this.Invoke("GetActiveJobs", new object[] {
                        GetActiveJobsRequest});
            return ((GetActiveJobsResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetActiveJobs(GetActiveJobsRequestType GetActiveJobsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetActiveJobs", new object[] {
                        GetActiveJobsRequest}, callback, asyncState);
        }
        
        public GetActiveJobsResponseType EndGetActiveJobs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetActiveJobsResponseType)(results[0]));
        }

        public void GetActiveJobsAsync(GetActiveJobsRequestType GetActiveJobsRequest) {
            this.GetActiveJobsAsync(GetActiveJobsRequest, null);
        }

        public void GetActiveJobsAsync(GetActiveJobsRequestType GetActiveJobsRequest, object userState) {
            if ((this.GetActiveJobsOperationCompleted == null)) {
                this.GetActiveJobsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActiveJobsOperationCompleted);
            }
            this.InvokeAsync("GetActiveJobs", new object[] {
                        GetActiveJobsRequest}, this.GetActiveJobsOperationCompleted, userState);
        }

        private void OnGetActiveJobsOperationCompleted(object arg) {
            if ((this.getActiveJobsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getActiveJobsCompletedHandler(this, new GetActiveJobsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/GetJobHistory", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetJobHistoryResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        public GetJobHistoryResponseType GetJobHistory([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] GetJobHistoryRequestType GetJobHistoryRequest) {
            object[] results = this.Invoke("GetJobHistory", new object[] {
                        GetJobHistoryRequest});
            return ((GetJobHistoryResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetJobHistory(GetJobHistoryRequestType GetJobHistoryRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobHistory", new object[] {
                        GetJobHistoryRequest}, callback, asyncState);
        }
        
        public GetJobHistoryResponseType EndGetJobHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetJobHistoryResponseType)(results[0]));
        }

        public void GetJobHistoryAsync(GetJobHistoryRequestType GetJobHistoryRequest) {
            this.GetJobHistoryAsync(GetJobHistoryRequest, null);
        }

        public void GetJobHistoryAsync(GetJobHistoryRequestType GetJobHistoryRequest, object userState) {
            if ((this.GetJobHistoryOperationCompleted == null)) {
                this.GetJobHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobHistoryOperationCompleted);
            }
            this.InvokeAsync("GetJobHistory", new object[] {
                        GetJobHistoryRequest}, this.GetJobHistoryOperationCompleted, userState);
        }

        private void OnGetJobHistoryOperationCompleted(object arg) {
            if ((this.getJobHistoryCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getJobHistoryCompletedHandler(this, new GetJobHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/SetEventRate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetEventRateResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        public SetEventRateResponseType SetEventRate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] SetEventRateRequestType SetEventRateRequest) {
            object[] results = this.Invoke("SetEventRate", new object[] {
                        SetEventRateRequest});
            return ((SetEventRateResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginSetEventRate(SetEventRateRequestType SetEventRateRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetEventRate", new object[] {
                        SetEventRateRequest}, callback, asyncState);
        }
        
        public SetEventRateResponseType EndSetEventRate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SetEventRateResponseType)(results[0]));
        }

        public void SetEventRateAsync(SetEventRateRequestType SetEventRateRequest) {
            this.SetEventRateAsync(SetEventRateRequest, null);
        }

        public void SetEventRateAsync(SetEventRateRequestType SetEventRateRequest, object userState) {
            if ((this.SetEventRateOperationCompleted == null)) {
                this.SetEventRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEventRateOperationCompleted);
            }
            this.InvokeAsync("SetEventRate", new object[] {
                        SetEventRateRequest}, this.SetEventRateOperationCompleted, userState);
        }

        private void OnSetEventRateOperationCompleted(object arg) {
            if ((this.setEventRateCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setEventRateCompletedHandler(this, new SetEventRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("Identifier")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/PrinterElementsChangeEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        public void PrinterElementsChangeEvent([System.Xml.Serialization.XmlElementAttribute("PrinterElementsChangeEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] PrinterElementsChangeEventType PrinterElementsChangeEvent1) {
            this.Invoke("PrinterElementsChangeEvent", new object[] {
                        PrinterElementsChangeEvent1});
        }
        
        public System.IAsyncResult BeginPrinterElementsChangeEvent(PrinterElementsChangeEventType PrinterElementsChangeEvent1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrinterElementsChangeEvent", new object[] {
                        PrinterElementsChangeEvent1}, callback, asyncState);
        }
        
        public void EndPrinterElementsChangeEvent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void PrinterElementsChangeEventAsync(PrinterElementsChangeEventType PrinterElementsChangeEvent1) {
            this.PrinterElementsChangeEventAsync(PrinterElementsChangeEvent1, null);
        }

        public void PrinterElementsChangeEventAsync(PrinterElementsChangeEventType PrinterElementsChangeEvent1, object userState) {
            if ((this.PrinterElementsChangeEventOperationCompleted == null)) {
                this.PrinterElementsChangeEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrinterElementsChangeEventOperationCompleted);
            }
            this.InvokeAsync("PrinterElementsChangeEvent", new object[] {
                        PrinterElementsChangeEvent1}, this.PrinterElementsChangeEventOperationCompleted, userState);
        }

        private void OnPrinterElementsChangeEventOperationCompleted(object arg) {
            if ((this.printerElementsChangeEventCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.printerElementsChangeEventCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/PrinterStatusSummaryEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Identifier")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        public void PrinterStatusSummaryEvent([System.Xml.Serialization.XmlElementAttribute("PrinterStatusSummaryEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] PrinterStatusSummaryEventType PrinterStatusSummaryEvent1) {
            this.Invoke("PrinterStatusSummaryEvent", new object[] {
                        PrinterStatusSummaryEvent1});
        }
        
        public System.IAsyncResult BeginPrinterStatusSummaryEvent(PrinterStatusSummaryEventType PrinterStatusSummaryEvent1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrinterStatusSummaryEvent", new object[] {
                        PrinterStatusSummaryEvent1}, callback, asyncState);
        }
        
        public void EndPrinterStatusSummaryEvent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void PrinterStatusSummaryEventAsync(PrinterStatusSummaryEventType PrinterStatusSummaryEvent1) {
            this.PrinterStatusSummaryEventAsync(PrinterStatusSummaryEvent1, null);
        }

        public void PrinterStatusSummaryEventAsync(PrinterStatusSummaryEventType PrinterStatusSummaryEvent1, object userState) {
            if ((this.PrinterStatusSummaryEventOperationCompleted == null)) {
                this.PrinterStatusSummaryEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrinterStatusSummaryEventOperationCompleted);
            }
            this.InvokeAsync("PrinterStatusSummaryEvent", new object[] {
                        PrinterStatusSummaryEvent1}, this.PrinterStatusSummaryEventOperationCompleted, userState);
        }

        private void OnPrinterStatusSummaryEventOperationCompleted(object arg) {
            if ((this.printerStatusSummaryEventCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.printerStatusSummaryEventCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/PrinterStatusConditionEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Identifier")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        public void PrinterStatusConditionEvent([System.Xml.Serialization.XmlElementAttribute("PrinterStatusConditionEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] PrinterStatusConditionEventType PrinterStatusConditionEvent1) {
            this.Invoke("PrinterStatusConditionEvent", new object[] {
                        PrinterStatusConditionEvent1});
        }
        
        public System.IAsyncResult BeginPrinterStatusConditionEvent(PrinterStatusConditionEventType PrinterStatusConditionEvent1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrinterStatusConditionEvent", new object[] {
                        PrinterStatusConditionEvent1}, callback, asyncState);
        }
        
        public void EndPrinterStatusConditionEvent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void PrinterStatusConditionEventAsync(PrinterStatusConditionEventType PrinterStatusConditionEvent1) {
            this.PrinterStatusConditionEventAsync(PrinterStatusConditionEvent1, null);
        }

        public void PrinterStatusConditionEventAsync(PrinterStatusConditionEventType PrinterStatusConditionEvent1, object userState) {
            if ((this.PrinterStatusConditionEventOperationCompleted == null)) {
                this.PrinterStatusConditionEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrinterStatusConditionEventOperationCompleted);
            }
            this.InvokeAsync("PrinterStatusConditionEvent", new object[] {
                        PrinterStatusConditionEvent1}, this.PrinterStatusConditionEventOperationCompleted, userState);
        }

        private void OnPrinterStatusConditionEventOperationCompleted(object arg) {
            if ((this.printerStatusConditionEventCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.printerStatusConditionEventCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Identifier")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/PrinterStatusConditionClearedEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        public void PrinterStatusConditionClearedEvent([System.Xml.Serialization.XmlElementAttribute("PrinterStatusConditionClearedEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] PrinterStatusConditionClearedEventType PrinterStatusConditionClearedEvent1) {
            this.Invoke("PrinterStatusConditionClearedEvent", new object[] {
                        PrinterStatusConditionClearedEvent1});
        }
        
        public System.IAsyncResult BeginPrinterStatusConditionClearedEvent(PrinterStatusConditionClearedEventType PrinterStatusConditionClearedEvent1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrinterStatusConditionClearedEvent", new object[] {
                        PrinterStatusConditionClearedEvent1}, callback, asyncState);
        }
        
        public void EndPrinterStatusConditionClearedEvent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void PrinterStatusConditionClearedEventAsync(PrinterStatusConditionClearedEventType PrinterStatusConditionClearedEvent1) {
            this.PrinterStatusConditionClearedEventAsync(PrinterStatusConditionClearedEvent1, null);
        }

        public void PrinterStatusConditionClearedEventAsync(PrinterStatusConditionClearedEventType PrinterStatusConditionClearedEvent1, object userState) {
            if ((this.PrinterStatusConditionClearedEventOperationCompleted == null)) {
                this.PrinterStatusConditionClearedEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrinterStatusConditionClearedEventOperationCompleted);
            }
            this.InvokeAsync("PrinterStatusConditionClearedEvent", new object[] {
                        PrinterStatusConditionClearedEvent1}, this.PrinterStatusConditionClearedEventOperationCompleted, userState);
        }

        private void OnPrinterStatusConditionClearedEventOperationCompleted(object arg) {
            if ((this.printerStatusConditionClearedEventCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.printerStatusConditionClearedEventCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Identifier")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/JobStatusEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void JobStatusEvent([System.Xml.Serialization.XmlElementAttribute("JobStatusEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] JobStatusEventType JobStatusEvent1) {
            this.Invoke("JobStatusEvent", new object[] {
                        JobStatusEvent1});
        }
        
        public System.IAsyncResult BeginJobStatusEvent(JobStatusEventType JobStatusEvent1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JobStatusEvent", new object[] {
                        JobStatusEvent1}, callback, asyncState);
        }
        
        public void EndJobStatusEvent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void JobStatusEventAsync(JobStatusEventType JobStatusEvent1) {
            this.JobStatusEventAsync(JobStatusEvent1, null);
        }

        public void JobStatusEventAsync(JobStatusEventType JobStatusEvent1, object userState) {
            if ((this.JobStatusEventOperationCompleted == null)) {
                this.JobStatusEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJobStatusEventOperationCompleted);
            }
            this.InvokeAsync("JobStatusEvent", new object[] {
                        JobStatusEvent1}, this.JobStatusEventOperationCompleted, userState);
        }

        private void OnJobStatusEventOperationCompleted(object arg) {
            if ((this.jobStatusEventCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jobStatusEventCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/JobEndStateEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Identifier")]
        public void JobEndStateEvent([System.Xml.Serialization.XmlElementAttribute("JobEndStateEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] JobEndStateEventType JobEndStateEvent1) {
            this.Invoke("JobEndStateEvent", new object[] {
                        JobEndStateEvent1});
        }
        
        public System.IAsyncResult BeginJobEndStateEvent(JobEndStateEventType JobEndStateEvent1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JobEndStateEvent", new object[] {
                        JobEndStateEvent1}, callback, asyncState);
        }
        
        public void EndJobEndStateEvent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void JobEndStateEventAsync(JobEndStateEventType JobEndStateEvent1) {
            this.JobEndStateEventAsync(JobEndStateEvent1, null);
        }

        public void JobEndStateEventAsync(JobEndStateEventType JobEndStateEvent1, object userState) {
            if ((this.JobEndStateEventOperationCompleted == null)) {
                this.JobEndStateEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJobEndStateEventOperationCompleted);
            }
            this.InvokeAsync("JobEndStateEvent", new object[] {
                        JobEndStateEvent1}, this.JobEndStateEventOperationCompleted, userState);
        }

        private void OnJobEndStateEventOperationCompleted(object arg) {
            if ((this.jobEndStateEventCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jobEndStateEventCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
