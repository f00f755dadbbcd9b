#pragma warning disable 1591

namespace wsd_proxy.WSDScanWse3 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using wsd_proxy.InterdictionPrint;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ScannerServiceBinding", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public class ScannerServiceBinding : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private ToType toField;
        
        private ServiceIdType serviceIdField;
        
        private ActionType actionField;
        
        private MessageIdType messageIDField;
        
        private Relationship relatesToField;

        private System.Threading.SendOrPostCallback CreateScanJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateScanTicketOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScannerElementsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobElementsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActiveJobsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScanAvailableEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScannerElementsChangeEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScannerStatusSummaryEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScannerStatusConditionEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScannerStatusConditionClearedEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback JobStatusEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback JobEndStateEventOperationCompleted;
        
        /// <remarks/>
        public ScannerServiceBinding() {
            this.Url = "http://localhost:53404/ScannerService/";
        }
        
        /// <remarks/>
        public ToType To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        /// <remarks/>
        public ServiceIdType ServiceId {
            get {
                return this.serviceIdField;
            }
            set {
                this.serviceIdField = value;
            }
        }
        
        /// <remarks/>
        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        /// <remarks/>
        public MessageIdType MessageID {
            get {
                return this.messageIDField;
            }
            set {
                this.messageIDField = value;
            }
        }
        
        /// <remarks/>
        public Relationship RelatesTo {
            get {
                return this.relatesToField;
            }
            set {
                this.relatesToField = value;
            }
        }
        
        /// <remarks/>
        public event CreateScanJobCompletedEventHandler CreateScanJobCompleted;
        
        /// <remarks/>
        public event RetrieveImageCompletedEventHandler RetrieveImageCompleted;
        
        /// <remarks/>
        public event CancelJobCompletedEventHandler CancelJobCompleted;
        
        /// <remarks/>
        public event ValidateScanTicketCompletedEventHandler ValidateScanTicketCompleted;
        
        /// <remarks/>
        public event GetScannerElementsCompletedEventHandler GetScannerElementsCompleted;
        
        /// <remarks/>
        public event GetJobElementsCompletedEventHandler GetJobElementsCompleted;
        
        /// <remarks/>
        public event GetActiveJobsCompletedEventHandler GetActiveJobsCompleted;
        
        /// <remarks/>
        public event GetJobHistoryCompletedEventHandler GetJobHistoryCompleted;
        
        /// <remarks/>
        public event ScanAvailableEventCompletedEventHandler ScanAvailableEventCompleted;
        
        /// <remarks/>
        public event ScannerElementsChangeEventCompletedEventHandler ScannerElementsChangeEventCompleted;
        
        /// <remarks/>
        public event ScannerStatusSummaryEventCompletedEventHandler ScannerStatusSummaryEventCompleted;
        
        /// <remarks/>
        public event ScannerStatusConditionEventCompletedEventHandler ScannerStatusConditionEventCompleted;
        
        /// <remarks/>
        public event ScannerStatusConditionClearedEventCompletedEventHandler ScannerStatusConditionClearedEventCompleted;
        
        /// <remarks/>
        public event JobStatusEventCompletedEventHandler JobStatusEventCompleted;
        
        /// <remarks/>
        public event JobEndStateEventCompletedEventHandler JobEndStateEventCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/CreateScanJob", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateScanJobResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
        public CreateScanJobResponseType CreateScanJob([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] CreateScanJobRequestType CreateScanJobRequest) {
            object[] results = this.Invoke("CreateScanJob", new object[] {
                        CreateScanJobRequest});
            return ((CreateScanJobResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateScanJob(CreateScanJobRequestType CreateScanJobRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateScanJob", new object[] {
                        CreateScanJobRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public CreateScanJobResponseType EndCreateScanJob(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CreateScanJobResponseType)(results[0]));
        }

        /// <remarks/>
        public void CreateScanJobAsync(CreateScanJobRequestType CreateScanJobRequest) {
            this.CreateScanJobAsync(CreateScanJobRequest, null);
        }
        
        /// <remarks/>
        public void CreateScanJobAsync(CreateScanJobRequestType CreateScanJobRequest, object userState) {
            if ((this.CreateScanJobOperationCompleted == null)) {
                this.CreateScanJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateScanJobOperationCompleted);
            }
            this.InvokeAsync("CreateScanJob", new object[] {
                        CreateScanJobRequest}, this.CreateScanJobOperationCompleted, userState);
        }
        
        private void OnCreateScanJobOperationCompleted(object arg) {
            if ((this.CreateScanJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateScanJobCompleted(this, new CreateScanJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/RetrieveImage", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("RetrieveImageResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
        public RetrieveImageResponseType RetrieveImage([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] RetrieveImageRequestType RetrieveImageRequest) {
            object[] results = this.Invoke("RetrieveImage", new object[] {
                        RetrieveImageRequest});
            return ((RetrieveImageResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveImage(RetrieveImageRequestType RetrieveImageRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveImage", new object[] {
                        RetrieveImageRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public RetrieveImageResponseType EndRetrieveImage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RetrieveImageResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveImageAsync(RetrieveImageRequestType RetrieveImageRequest) {
            this.RetrieveImageAsync(RetrieveImageRequest, null);
        }
        
        /// <remarks/>
        public void RetrieveImageAsync(RetrieveImageRequestType RetrieveImageRequest, object userState) {
            if ((this.RetrieveImageOperationCompleted == null)) {
                this.RetrieveImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveImageOperationCompleted);
            }
            this.InvokeAsync("RetrieveImage", new object[] {
                        RetrieveImageRequest}, this.RetrieveImageOperationCompleted, userState);
        }
        
        private void OnRetrieveImageOperationCompleted(object arg) {
            if ((this.RetrieveImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveImageCompleted(this, new RetrieveImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/CancelJob", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("CancelJobResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
        public CancelJobResponseType CancelJob([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] CancelJobRequestType CancelJobRequest) {
            object[] results = this.Invoke("CancelJob", new object[] {
                        CancelJobRequest});
            return ((CancelJobResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCancelJob(CancelJobRequestType CancelJobRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelJob", new object[] {
                        CancelJobRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public CancelJobResponseType EndCancelJob(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CancelJobResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void CancelJobAsync(CancelJobRequestType CancelJobRequest) {
            this.CancelJobAsync(CancelJobRequest, null);
        }
        
        /// <remarks/>
        public void CancelJobAsync(CancelJobRequestType CancelJobRequest, object userState) {
            if ((this.CancelJobOperationCompleted == null)) {
                this.CancelJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelJobOperationCompleted);
            }
            this.InvokeAsync("CancelJob", new object[] {
                        CancelJobRequest}, this.CancelJobOperationCompleted, userState);
        }
        
        private void OnCancelJobOperationCompleted(object arg) {
            if ((this.CancelJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelJobCompleted(this, new CancelJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/ValidateScanTicket", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [return: System.Xml.Serialization.XmlElementAttribute("ValidateScanTicketResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
        public ValidateScanTicketResponseType ValidateScanTicket([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] ValidateScanTicketRequestType ValidateScanTicketRequest) {
            object[] results = this.Invoke("ValidateScanTicket", new object[] {
                        ValidateScanTicketRequest});
            return ((ValidateScanTicketResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginValidateScanTicket(ValidateScanTicketRequestType ValidateScanTicketRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateScanTicket", new object[] {
                        ValidateScanTicketRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public ValidateScanTicketResponseType EndValidateScanTicket(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ValidateScanTicketResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void ValidateScanTicketAsync(ValidateScanTicketRequestType ValidateScanTicketRequest) {
            this.ValidateScanTicketAsync(ValidateScanTicketRequest, null);
        }
        
        /// <remarks/>
        public void ValidateScanTicketAsync(ValidateScanTicketRequestType ValidateScanTicketRequest, object userState) {
            if ((this.ValidateScanTicketOperationCompleted == null)) {
                this.ValidateScanTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateScanTicketOperationCompleted);
            }
            this.InvokeAsync("ValidateScanTicket", new object[] {
                        ValidateScanTicketRequest}, this.ValidateScanTicketOperationCompleted, userState);
        }
        
        private void OnValidateScanTicketOperationCompleted(object arg) {
            if ((this.ValidateScanTicketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateScanTicketCompleted(this, new ValidateScanTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/GetScannerElements", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetScannerElementsResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
        public GetScannerElementsResponseType GetScannerElements([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] GetScannerElementsRequestType GetScannerElementsRequest) {
            object[] results = this.Invoke("GetScannerElements", new object[] {
                        GetScannerElementsRequest});
            return ((GetScannerElementsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetScannerElements(GetScannerElementsRequestType GetScannerElementsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetScannerElements", new object[] {
                        GetScannerElementsRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetScannerElementsResponseType EndGetScannerElements(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetScannerElementsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetScannerElementsAsync(GetScannerElementsRequestType GetScannerElementsRequest) {
            this.GetScannerElementsAsync(GetScannerElementsRequest, null);
        }
        
        /// <remarks/>
        public void GetScannerElementsAsync(GetScannerElementsRequestType GetScannerElementsRequest, object userState) {
            if ((this.GetScannerElementsOperationCompleted == null)) {
                this.GetScannerElementsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScannerElementsOperationCompleted);
            }
            this.InvokeAsync("GetScannerElements", new object[] {
                        GetScannerElementsRequest}, this.GetScannerElementsOperationCompleted, userState);
        }
        
        private void OnGetScannerElementsOperationCompleted(object arg) {
            if ((this.GetScannerElementsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetScannerElementsCompleted(this, new GetScannerElementsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/GetJobElements", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetJobElementsResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
        public GetJobElementsResponseType GetJobElements([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] GetJobElementsRequestType GetJobElementsRequest) {
            object[] results = this.Invoke("GetJobElements", new object[] {
                        GetJobElementsRequest});
            return ((GetJobElementsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobElements(GetJobElementsRequestType GetJobElementsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobElements", new object[] {
                        GetJobElementsRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetJobElementsResponseType EndGetJobElements(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetJobElementsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetJobElementsAsync(GetJobElementsRequestType GetJobElementsRequest) {
            this.GetJobElementsAsync(GetJobElementsRequest, null);
        }
        
        /// <remarks/>
        public void GetJobElementsAsync(GetJobElementsRequestType GetJobElementsRequest, object userState) {
            if ((this.GetJobElementsOperationCompleted == null)) {
                this.GetJobElementsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobElementsOperationCompleted);
            }
            this.InvokeAsync("GetJobElements", new object[] {
                        GetJobElementsRequest}, this.GetJobElementsOperationCompleted, userState);
        }
        
        private void OnGetJobElementsOperationCompleted(object arg) {
            if ((this.GetJobElementsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobElementsCompleted(this, new GetJobElementsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/GetActiveJobs", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetActiveJobsResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
        public GetActiveJobsResponseType GetActiveJobs([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] GetActiveJobsRequestType GetActiveJobsRequest) {
            object[] results = this.Invoke("GetActiveJobs", new object[] {
                        GetActiveJobsRequest});
            return ((GetActiveJobsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetActiveJobs(GetActiveJobsRequestType GetActiveJobsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetActiveJobs", new object[] {
                        GetActiveJobsRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetActiveJobsResponseType EndGetActiveJobs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetActiveJobsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetActiveJobsAsync(GetActiveJobsRequestType GetActiveJobsRequest) {
            this.GetActiveJobsAsync(GetActiveJobsRequest, null);
        }
        
        /// <remarks/>
        public void GetActiveJobsAsync(GetActiveJobsRequestType GetActiveJobsRequest, object userState) {
            if ((this.GetActiveJobsOperationCompleted == null)) {
                this.GetActiveJobsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActiveJobsOperationCompleted);
            }
            this.InvokeAsync("GetActiveJobs", new object[] {
                        GetActiveJobsRequest}, this.GetActiveJobsOperationCompleted, userState);
        }
        
        private void OnGetActiveJobsOperationCompleted(object arg) {
            if ((this.GetActiveJobsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetActiveJobsCompleted(this, new GetActiveJobsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/GetJobHistory", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetJobHistoryResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
        public GetJobHistoryResponseType GetJobHistory([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] GetJobHistoryRequestType GetJobHistoryRequest) {
            object[] results = this.Invoke("GetJobHistory", new object[] {
                        GetJobHistoryRequest});
            return ((GetJobHistoryResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobHistory(GetJobHistoryRequestType GetJobHistoryRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobHistory", new object[] {
                        GetJobHistoryRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetJobHistoryResponseType EndGetJobHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetJobHistoryResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetJobHistoryAsync(GetJobHistoryRequestType GetJobHistoryRequest) {
            this.GetJobHistoryAsync(GetJobHistoryRequest, null);
        }
        
        /// <remarks/>
        public void GetJobHistoryAsync(GetJobHistoryRequestType GetJobHistoryRequest, object userState) {
            if ((this.GetJobHistoryOperationCompleted == null)) {
                this.GetJobHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobHistoryOperationCompleted);
            }
            this.InvokeAsync("GetJobHistory", new object[] {
                        GetJobHistoryRequest}, this.GetJobHistoryOperationCompleted, userState);
        }
        
        private void OnGetJobHistoryOperationCompleted(object arg) {
            if ((this.GetJobHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobHistoryCompleted(this, new GetJobHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/ScanAvailableEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        public void ScanAvailableEvent([System.Xml.Serialization.XmlElementAttribute("ScanAvailableEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] ScanAvailableEventType ScanAvailableEvent1) {
            this.Invoke("ScanAvailableEvent", new object[] {
                        ScanAvailableEvent1});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginScanAvailableEvent(ScanAvailableEventType ScanAvailableEvent1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ScanAvailableEvent", new object[] {
                        ScanAvailableEvent1}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndScanAvailableEvent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ScanAvailableEventAsync(ScanAvailableEventType ScanAvailableEvent1) {
            this.ScanAvailableEventAsync(ScanAvailableEvent1, null);
        }
        
        /// <remarks/>
        public void ScanAvailableEventAsync(ScanAvailableEventType ScanAvailableEvent1, object userState) {
            if ((this.ScanAvailableEventOperationCompleted == null)) {
                this.ScanAvailableEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScanAvailableEventOperationCompleted);
            }
            this.InvokeAsync("ScanAvailableEvent", new object[] {
                        ScanAvailableEvent1}, this.ScanAvailableEventOperationCompleted, userState);
        }
        
        private void OnScanAvailableEventOperationCompleted(object arg) {
            if ((this.ScanAvailableEventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScanAvailableEventCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/ScannerElementsChangeEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        public void ScannerElementsChangeEvent([System.Xml.Serialization.XmlElementAttribute("ScannerElementsChangeEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] ScannerElementsChangeEventType ScannerElementsChangeEvent1) {
            this.Invoke("ScannerElementsChangeEvent", new object[] {
                        ScannerElementsChangeEvent1});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginScannerElementsChangeEvent(ScannerElementsChangeEventType ScannerElementsChangeEvent1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ScannerElementsChangeEvent", new object[] {
                        ScannerElementsChangeEvent1}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndScannerElementsChangeEvent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ScannerElementsChangeEventAsync(ScannerElementsChangeEventType ScannerElementsChangeEvent1) {
            this.ScannerElementsChangeEventAsync(ScannerElementsChangeEvent1, null);
        }
        
        /// <remarks/>
        public void ScannerElementsChangeEventAsync(ScannerElementsChangeEventType ScannerElementsChangeEvent1, object userState) {
            if ((this.ScannerElementsChangeEventOperationCompleted == null)) {
                this.ScannerElementsChangeEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScannerElementsChangeEventOperationCompleted);
            }
            this.InvokeAsync("ScannerElementsChangeEvent", new object[] {
                        ScannerElementsChangeEvent1}, this.ScannerElementsChangeEventOperationCompleted, userState);
        }
        
        private void OnScannerElementsChangeEventOperationCompleted(object arg) {
            if ((this.ScannerElementsChangeEventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScannerElementsChangeEventCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/ScannerStatusSummaryEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        public void ScannerStatusSummaryEvent([System.Xml.Serialization.XmlElementAttribute("ScannerStatusSummaryEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] ScannerStatusSummaryEventType ScannerStatusSummaryEvent1) {
            this.Invoke("ScannerStatusSummaryEvent", new object[] {
                        ScannerStatusSummaryEvent1});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginScannerStatusSummaryEvent(ScannerStatusSummaryEventType ScannerStatusSummaryEvent1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ScannerStatusSummaryEvent", new object[] {
                        ScannerStatusSummaryEvent1}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndScannerStatusSummaryEvent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ScannerStatusSummaryEventAsync(ScannerStatusSummaryEventType ScannerStatusSummaryEvent1) {
            this.ScannerStatusSummaryEventAsync(ScannerStatusSummaryEvent1, null);
        }
        
        /// <remarks/>
        public void ScannerStatusSummaryEventAsync(ScannerStatusSummaryEventType ScannerStatusSummaryEvent1, object userState) {
            if ((this.ScannerStatusSummaryEventOperationCompleted == null)) {
                this.ScannerStatusSummaryEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScannerStatusSummaryEventOperationCompleted);
            }
            this.InvokeAsync("ScannerStatusSummaryEvent", new object[] {
                        ScannerStatusSummaryEvent1}, this.ScannerStatusSummaryEventOperationCompleted, userState);
        }
        
        private void OnScannerStatusSummaryEventOperationCompleted(object arg) {
            if ((this.ScannerStatusSummaryEventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScannerStatusSummaryEventCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/ScannerStatusConditionEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void ScannerStatusConditionEvent([System.Xml.Serialization.XmlElementAttribute("ScannerStatusConditionEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] ScannerStatusConditionEventType ScannerStatusConditionEvent1) {
            this.Invoke("ScannerStatusConditionEvent", new object[] {
                        ScannerStatusConditionEvent1});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginScannerStatusConditionEvent(ScannerStatusConditionEventType ScannerStatusConditionEvent1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ScannerStatusConditionEvent", new object[] {
                        ScannerStatusConditionEvent1}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndScannerStatusConditionEvent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ScannerStatusConditionEventAsync(ScannerStatusConditionEventType ScannerStatusConditionEvent1) {
            this.ScannerStatusConditionEventAsync(ScannerStatusConditionEvent1, null);
        }
        
        /// <remarks/>
        public void ScannerStatusConditionEventAsync(ScannerStatusConditionEventType ScannerStatusConditionEvent1, object userState) {
            if ((this.ScannerStatusConditionEventOperationCompleted == null)) {
                this.ScannerStatusConditionEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScannerStatusConditionEventOperationCompleted);
            }
            this.InvokeAsync("ScannerStatusConditionEvent", new object[] {
                        ScannerStatusConditionEvent1}, this.ScannerStatusConditionEventOperationCompleted, userState);
        }
        
        private void OnScannerStatusConditionEventOperationCompleted(object arg) {
            if ((this.ScannerStatusConditionEventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScannerStatusConditionEventCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/ScannerStatusConditionClearedEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        public void ScannerStatusConditionClearedEvent([System.Xml.Serialization.XmlElementAttribute("ScannerStatusConditionClearedEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] ScannerStatusConditionClearedEventType ScannerStatusConditionClearedEvent1) {
            this.Invoke("ScannerStatusConditionClearedEvent", new object[] {
                        ScannerStatusConditionClearedEvent1});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginScannerStatusConditionClearedEvent(ScannerStatusConditionClearedEventType ScannerStatusConditionClearedEvent1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ScannerStatusConditionClearedEvent", new object[] {
                        ScannerStatusConditionClearedEvent1}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndScannerStatusConditionClearedEvent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ScannerStatusConditionClearedEventAsync(ScannerStatusConditionClearedEventType ScannerStatusConditionClearedEvent1) {
            this.ScannerStatusConditionClearedEventAsync(ScannerStatusConditionClearedEvent1, null);
        }
        
        /// <remarks/>
        public void ScannerStatusConditionClearedEventAsync(ScannerStatusConditionClearedEventType ScannerStatusConditionClearedEvent1, object userState) {
            if ((this.ScannerStatusConditionClearedEventOperationCompleted == null)) {
                this.ScannerStatusConditionClearedEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScannerStatusConditionClearedEventOperationCompleted);
            }
            this.InvokeAsync("ScannerStatusConditionClearedEvent", new object[] {
                        ScannerStatusConditionClearedEvent1}, this.ScannerStatusConditionClearedEventOperationCompleted, userState);
        }
        
        private void OnScannerStatusConditionClearedEventOperationCompleted(object arg) {
            if ((this.ScannerStatusConditionClearedEventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScannerStatusConditionClearedEventCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/JobStatusEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        public void JobStatusEvent([System.Xml.Serialization.XmlElementAttribute("JobStatusEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] JobStatusEventType JobStatusEvent1) {
            this.Invoke("JobStatusEvent", new object[] {
                        JobStatusEvent1});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJobStatusEvent(JobStatusEventType JobStatusEvent1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JobStatusEvent", new object[] {
                        JobStatusEvent1}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndJobStatusEvent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void JobStatusEventAsync(JobStatusEventType JobStatusEvent1) {
            this.JobStatusEventAsync(JobStatusEvent1, null);
        }
        
        /// <remarks/>
        public void JobStatusEventAsync(JobStatusEventType JobStatusEvent1, object userState) {
            if ((this.JobStatusEventOperationCompleted == null)) {
                this.JobStatusEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJobStatusEventOperationCompleted);
            }
            this.InvokeAsync("JobStatusEvent", new object[] {
                        JobStatusEvent1}, this.JobStatusEventOperationCompleted, userState);
        }
        
        private void OnJobStatusEventOperationCompleted(object arg) {
            if ((this.JobStatusEventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JobStatusEventCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/JobEndStateEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        public void JobEndStateEvent([System.Xml.Serialization.XmlElementAttribute("JobEndStateEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] JobEndStateEventType JobEndStateEvent1) {
            this.Invoke("JobEndStateEvent", new object[] {
                        JobEndStateEvent1});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJobEndStateEvent(JobEndStateEventType JobEndStateEvent1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JobEndStateEvent", new object[] {
                        JobEndStateEvent1}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndJobEndStateEvent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void JobEndStateEventAsync(JobEndStateEventType JobEndStateEvent1) {
            this.JobEndStateEventAsync(JobEndStateEvent1, null);
        }
        
        /// <remarks/>
        public void JobEndStateEventAsync(JobEndStateEventType JobEndStateEvent1, object userState) {
            if ((this.JobEndStateEventOperationCompleted == null)) {
                this.JobEndStateEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJobEndStateEventOperationCompleted);
            }
            this.InvokeAsync("JobEndStateEvent", new object[] {
                        JobEndStateEvent1}, this.JobEndStateEventOperationCompleted, userState);
        }
        
        private void OnJobEndStateEventOperationCompleted(object arg) {
            if ((this.JobEndStateEventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JobEndStateEventCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        private string GetCtype()
        {
            System.Reflection.FieldInfo fInfo = typeof(Microsoft.Web.Services3.WebServicesClientProtocol).GetField("_responseContentType", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (fInfo == null) return null; 

            string ctype = (string)fInfo.GetValue(this);
            return ctype;
        }

        protected override System.Xml.XmlReader GetReaderForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize)
        {
            if (message.ContentType != null && message.ContentType.Contains("multipart"))
                return base.GetReaderForMessage(message, bufferSize);
            Microsoft.Web.Services3.SoapEnvelope soapenv = new Microsoft.Web.Services3.SoapEnvelope();
            ((System.Xml.XmlDocument)soapenv).Load(message.Stream);

            return ((Microsoft.Web.Services3.Mime.XopDocument)soapenv).GetDocumentReader();
        }

        protected override System.Net.WebRequest GetWebRequest(Uri uri)
        {
            System.Net.HttpWebRequest hwrq = (System.Net.HttpWebRequest) base.GetWebRequest(uri);
            hwrq.KeepAlive = false;
            
            return hwrq;
        }
    }
}

#pragma warning restore 1591
