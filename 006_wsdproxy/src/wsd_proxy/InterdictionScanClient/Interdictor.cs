namespace wsd_proxy.InterdictionScanClient {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using wsd_proxy.InterdictionPrint;
    using wsd_proxy.WSDScanWse3;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ScanInterdictorBinding", Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentInputSourceExtType))]
    public class Interdictor : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ToType toField;
        
        private ActionType actionField;
        
        private MessageIdType messageIDField;
        
        private Relationship relatesToField;
        
        private System.Threading.SendOrPostCallback NotifyGetScannerElementsRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifyGetScannerElementsResponseOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifyValidateScanTicketOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifyValidateScanTicketResponseOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifyCreateScanJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifyCreateScanJobResponseOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifyRetrieveScanJobImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifyRetrieveScanJobImageResponseOperationCompleted;
        
        public Interdictor() {
            this.Url = "http://localhost/Interdictor/";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
        public ToType To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
        public MessageIdType MessageID {
            get {
                return this.messageIDField;
            }
            set {
                this.messageIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
        public Relationship RelatesTo {
            get {
                return this.relatesToField;
            }
            set {
                this.relatesToField = value;
            }
        }
        
        /// <remarks/>
        public event NotifyGetScannerElementsRequestCompletedEventHandler NotifyGetScannerElementsRequestCompleted;
        
        /// <remarks/>
        public event NotifyGetScannerElementsResponseCompletedEventHandler NotifyGetScannerElementsResponseCompleted;
        
        /// <remarks/>
        public event NotifyValidateScanTicketCompletedEventHandler NotifyValidateScanTicketCompleted;
        
        /// <remarks/>
        public event NotifyValidateScanTicketResponseCompletedEventHandler NotifyValidateScanTicketResponseCompleted;
        
        /// <remarks/>
        public event NotifyCreateScanJobCompletedEventHandler NotifyCreateScanJobCompleted;
        
        /// <remarks/>
        public event NotifyCreateScanJobResponseCompletedEventHandler NotifyCreateScanJobResponseCompleted;
        
        /// <remarks/>
        public event NotifyRetrieveScanJobImageCompletedEventHandler NotifyRetrieveScanJobImageCompleted;
        
        /// <remarks/>
        public event NotifyRetrieveScanJobImageResponseCompletedEventHandler NotifyRetrieveScanJobImageResponseCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/ws/2006/08/InterdictionScan/NotifyGetScannerElements", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
        public NotifyGetScannerElementsRequestResultType NotifyGetScannerElementsRequest([System.Xml.Serialization.XmlElementAttribute("NotifyGetScannerElementsRequest", Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")] NotifyGetScannerElementsRequestType NotifyGetScannerElementsRequest1) {
            object[] results = this.Invoke("NotifyGetScannerElementsRequest", new object[] {
                        NotifyGetScannerElementsRequest1});
            return ((NotifyGetScannerElementsRequestResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotifyGetScannerElementsRequest(NotifyGetScannerElementsRequestType NotifyGetScannerElementsRequest1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifyGetScannerElementsRequest", new object[] {
                        NotifyGetScannerElementsRequest1}, callback, asyncState);
        }
        
        /// <remarks/>
        public NotifyGetScannerElementsRequestResultType EndNotifyGetScannerElementsRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NotifyGetScannerElementsRequestResultType)(results[0]));
        }
        
        /// <remarks/>
        public void NotifyGetScannerElementsRequestAsync(NotifyGetScannerElementsRequestType NotifyGetScannerElementsRequest1) {
            this.NotifyGetScannerElementsRequestAsync(NotifyGetScannerElementsRequest1, null);
        }
        
        /// <remarks/>
        public void NotifyGetScannerElementsRequestAsync(NotifyGetScannerElementsRequestType NotifyGetScannerElementsRequest1, object userState) {
            if ((this.NotifyGetScannerElementsRequestOperationCompleted == null)) {
                this.NotifyGetScannerElementsRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyGetScannerElementsRequestOperationCompleted);
            }
            this.InvokeAsync("NotifyGetScannerElementsRequest", new object[] {
                        NotifyGetScannerElementsRequest1}, this.NotifyGetScannerElementsRequestOperationCompleted, userState);
        }
        
        private void OnNotifyGetScannerElementsRequestOperationCompleted(object arg) {
            if ((this.NotifyGetScannerElementsRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifyGetScannerElementsRequestCompleted(this, new NotifyGetScannerElementsRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/ws/2006/08/InterdictionScan/NotifyGetScannerElementsResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
        public NotifyGetScannerElementsResponseResultType NotifyGetScannerElementsResponse([System.Xml.Serialization.XmlElementAttribute("NotifyGetScannerElementsResponse", Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")] NotifyGetScannerElementsResponseType NotifyGetScannerElementsResponse1) {
            object[] results = this.Invoke("NotifyGetScannerElementsResponse", new object[] {
                        NotifyGetScannerElementsResponse1});
            return ((NotifyGetScannerElementsResponseResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotifyGetScannerElementsResponse(NotifyGetScannerElementsResponseType NotifyGetScannerElementsResponse1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifyGetScannerElementsResponse", new object[] {
                        NotifyGetScannerElementsResponse1}, callback, asyncState);
        }
        
        /// <remarks/>
        public NotifyGetScannerElementsResponseResultType EndNotifyGetScannerElementsResponse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NotifyGetScannerElementsResponseResultType)(results[0]));
        }
        
        /// <remarks/>
        public void NotifyGetScannerElementsResponseAsync(NotifyGetScannerElementsResponseType NotifyGetScannerElementsResponse1) {
            this.NotifyGetScannerElementsResponseAsync(NotifyGetScannerElementsResponse1, null);
        }
        
        /// <remarks/>
        public void NotifyGetScannerElementsResponseAsync(NotifyGetScannerElementsResponseType NotifyGetScannerElementsResponse1, object userState) {
            if ((this.NotifyGetScannerElementsResponseOperationCompleted == null)) {
                this.NotifyGetScannerElementsResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyGetScannerElementsResponseOperationCompleted);
            }
            this.InvokeAsync("NotifyGetScannerElementsResponse", new object[] {
                        NotifyGetScannerElementsResponse1}, this.NotifyGetScannerElementsResponseOperationCompleted, userState);
        }
        
        private void OnNotifyGetScannerElementsResponseOperationCompleted(object arg) {
            if ((this.NotifyGetScannerElementsResponseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifyGetScannerElementsResponseCompleted(this, new NotifyGetScannerElementsResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/ws/2006/08/InterdictionScan/NotifyValidateScanTicket", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
        public NotifyValidateScanTicketResultType NotifyValidateScanTicket([System.Xml.Serialization.XmlElementAttribute("NotifyValidateScanTicket", Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")] NotifyValidateScanTicketType NotifyValidateScanTicket1) {
            object[] results = this.Invoke("NotifyValidateScanTicket", new object[] {
                        NotifyValidateScanTicket1});
            return ((NotifyValidateScanTicketResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotifyValidateScanTicket(NotifyValidateScanTicketType NotifyValidateScanTicket1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifyValidateScanTicket", new object[] {
                        NotifyValidateScanTicket1}, callback, asyncState);
        }
        
        /// <remarks/>
        public NotifyValidateScanTicketResultType EndNotifyValidateScanTicket(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NotifyValidateScanTicketResultType)(results[0]));
        }
        
        /// <remarks/>
        public void NotifyValidateScanTicketAsync(NotifyValidateScanTicketType NotifyValidateScanTicket1) {
            this.NotifyValidateScanTicketAsync(NotifyValidateScanTicket1, null);
        }
        
        /// <remarks/>
        public void NotifyValidateScanTicketAsync(NotifyValidateScanTicketType NotifyValidateScanTicket1, object userState) {
            if ((this.NotifyValidateScanTicketOperationCompleted == null)) {
                this.NotifyValidateScanTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyValidateScanTicketOperationCompleted);
            }
            this.InvokeAsync("NotifyValidateScanTicket", new object[] {
                        NotifyValidateScanTicket1}, this.NotifyValidateScanTicketOperationCompleted, userState);
        }
        
        private void OnNotifyValidateScanTicketOperationCompleted(object arg) {
            if ((this.NotifyValidateScanTicketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifyValidateScanTicketCompleted(this, new NotifyValidateScanTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/ws/2006/08/InterdictionScan/NotifyValidateScanTicketResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
        public NotifyValidateScanTicketResponseResultType NotifyValidateScanTicketResponse([System.Xml.Serialization.XmlElementAttribute("NotifyValidateScanTicketResponse", Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")] NotifyValidateScanTicketResponseType NotifyValidateScanTicketResponse1) {
            object[] results = this.Invoke("NotifyValidateScanTicketResponse", new object[] {
                        NotifyValidateScanTicketResponse1});
            return ((NotifyValidateScanTicketResponseResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotifyValidateScanTicketResponse(NotifyValidateScanTicketResponseType NotifyValidateScanTicketResponse1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifyValidateScanTicketResponse", new object[] {
                        NotifyValidateScanTicketResponse1}, callback, asyncState);
        }
        
        /// <remarks/>
        public NotifyValidateScanTicketResponseResultType EndNotifyValidateScanTicketResponse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NotifyValidateScanTicketResponseResultType)(results[0]));
        }
        
        /// <remarks/>
        public void NotifyValidateScanTicketResponseAsync(NotifyValidateScanTicketResponseType NotifyValidateScanTicketResponse1) {
            this.NotifyValidateScanTicketResponseAsync(NotifyValidateScanTicketResponse1, null);
        }
        
        /// <remarks/>
        public void NotifyValidateScanTicketResponseAsync(NotifyValidateScanTicketResponseType NotifyValidateScanTicketResponse1, object userState) {
            if ((this.NotifyValidateScanTicketResponseOperationCompleted == null)) {
                this.NotifyValidateScanTicketResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyValidateScanTicketResponseOperationCompleted);
            }
            this.InvokeAsync("NotifyValidateScanTicketResponse", new object[] {
                        NotifyValidateScanTicketResponse1}, this.NotifyValidateScanTicketResponseOperationCompleted, userState);
        }
        
        private void OnNotifyValidateScanTicketResponseOperationCompleted(object arg) {
            if ((this.NotifyValidateScanTicketResponseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifyValidateScanTicketResponseCompleted(this, new NotifyValidateScanTicketResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/ws/2006/08/InterdictionScan/NotifyCreateScanJob", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
        public NotifyCreateScanJobResultType NotifyCreateScanJob([System.Xml.Serialization.XmlElementAttribute("NotifyCreateScanJob", Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")] NotifyCreateScanJobType NotifyCreateScanJob1) {
            object[] results = this.Invoke("NotifyCreateScanJob", new object[] {
                        NotifyCreateScanJob1});
            return ((NotifyCreateScanJobResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotifyCreateScanJob(NotifyCreateScanJobType NotifyCreateScanJob1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifyCreateScanJob", new object[] {
                        NotifyCreateScanJob1}, callback, asyncState);
        }
        
        /// <remarks/>
        public NotifyCreateScanJobResultType EndNotifyCreateScanJob(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NotifyCreateScanJobResultType)(results[0]));
        }
        
        /// <remarks/>
        public void NotifyCreateScanJobAsync(NotifyCreateScanJobType NotifyCreateScanJob1) {
            this.NotifyCreateScanJobAsync(NotifyCreateScanJob1, null);
        }
        
        /// <remarks/>
        public void NotifyCreateScanJobAsync(NotifyCreateScanJobType NotifyCreateScanJob1, object userState) {
            if ((this.NotifyCreateScanJobOperationCompleted == null)) {
                this.NotifyCreateScanJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyCreateScanJobOperationCompleted);
            }
            this.InvokeAsync("NotifyCreateScanJob", new object[] {
                        NotifyCreateScanJob1}, this.NotifyCreateScanJobOperationCompleted, userState);
        }
        
        private void OnNotifyCreateScanJobOperationCompleted(object arg) {
            if ((this.NotifyCreateScanJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifyCreateScanJobCompleted(this, new NotifyCreateScanJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/ws/2006/08/InterdictionScan/NotifyCreateScanJobResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
        public NotifyCreateScanJobResponseResultType NotifyCreateScanJobResponse([System.Xml.Serialization.XmlElementAttribute("NotifyCreateScanJobResponse", Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")] NotifyCreateScanJobResponseType NotifyCreateScanJobResponse1) {
            object[] results = this.Invoke("NotifyCreateScanJobResponse", new object[] {
                        NotifyCreateScanJobResponse1});
            return ((NotifyCreateScanJobResponseResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotifyCreateScanJobResponse(NotifyCreateScanJobResponseType NotifyCreateScanJobResponse1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifyCreateScanJobResponse", new object[] {
                        NotifyCreateScanJobResponse1}, callback, asyncState);
        }
        
        /// <remarks/>
        public NotifyCreateScanJobResponseResultType EndNotifyCreateScanJobResponse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NotifyCreateScanJobResponseResultType)(results[0]));
        }
        
        /// <remarks/>
        public void NotifyCreateScanJobResponseAsync(NotifyCreateScanJobResponseType NotifyCreateScanJobResponse1) {
            this.NotifyCreateScanJobResponseAsync(NotifyCreateScanJobResponse1, null);
        }
        
        /// <remarks/>
        public void NotifyCreateScanJobResponseAsync(NotifyCreateScanJobResponseType NotifyCreateScanJobResponse1, object userState) {
            if ((this.NotifyCreateScanJobResponseOperationCompleted == null)) {
                this.NotifyCreateScanJobResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyCreateScanJobResponseOperationCompleted);
            }
            this.InvokeAsync("NotifyCreateScanJobResponse", new object[] {
                        NotifyCreateScanJobResponse1}, this.NotifyCreateScanJobResponseOperationCompleted, userState);
        }
        
        private void OnNotifyCreateScanJobResponseOperationCompleted(object arg) {
            if ((this.NotifyCreateScanJobResponseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifyCreateScanJobResponseCompleted(this, new NotifyCreateScanJobResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/ws/2006/08/InterdictionScan/NotifyRetrieveScanJobImage", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
        public NotifyRetrieveScanJobImageResultType NotifyRetrieveScanJobImage([System.Xml.Serialization.XmlElementAttribute("NotifyRetrieveScanJobImage", Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")] NotifyRetrieveScanJobImageType NotifyRetrieveScanJobImage1) {
            object[] results = this.Invoke("NotifyRetrieveScanJobImage", new object[] {
                        NotifyRetrieveScanJobImage1});
            return ((NotifyRetrieveScanJobImageResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotifyRetrieveScanJobImage(NotifyRetrieveScanJobImageType NotifyRetrieveScanJobImage1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifyRetrieveScanJobImage", new object[] {
                        NotifyRetrieveScanJobImage1}, callback, asyncState);
        }
        
        /// <remarks/>
        public NotifyRetrieveScanJobImageResultType EndNotifyRetrieveScanJobImage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NotifyRetrieveScanJobImageResultType)(results[0]));
        }
        
        /// <remarks/>
        public void NotifyRetrieveScanJobImageAsync(NotifyRetrieveScanJobImageType NotifyRetrieveScanJobImage1) {
            this.NotifyRetrieveScanJobImageAsync(NotifyRetrieveScanJobImage1, null);
        }
        
        /// <remarks/>
        public void NotifyRetrieveScanJobImageAsync(NotifyRetrieveScanJobImageType NotifyRetrieveScanJobImage1, object userState) {
            if ((this.NotifyRetrieveScanJobImageOperationCompleted == null)) {
                this.NotifyRetrieveScanJobImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyRetrieveScanJobImageOperationCompleted);
            }
            this.InvokeAsync("NotifyRetrieveScanJobImage", new object[] {
                        NotifyRetrieveScanJobImage1}, this.NotifyRetrieveScanJobImageOperationCompleted, userState);
        }
        
        private void OnNotifyRetrieveScanJobImageOperationCompleted(object arg) {
            if ((this.NotifyRetrieveScanJobImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifyRetrieveScanJobImageCompleted(this, new NotifyRetrieveScanJobImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/ws/2006/08/InterdictionScan/NotifyRetrieveScanJobImageRespo" +
            "nse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
        public NotifyRetrieveScanJobImageResponseResultType NotifyRetrieveScanJobImageResponse([System.Xml.Serialization.XmlElementAttribute("NotifyRetrieveScanJobImageResponse", Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")] NotifyRetrieveScanJobImageResponseType NotifyRetrieveScanJobImageResponse1) {
            object[] results = this.Invoke("NotifyRetrieveScanJobImageResponse", new object[] {
                        NotifyRetrieveScanJobImageResponse1});
            return ((NotifyRetrieveScanJobImageResponseResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotifyRetrieveScanJobImageResponse(NotifyRetrieveScanJobImageResponseType NotifyRetrieveScanJobImageResponse1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifyRetrieveScanJobImageResponse", new object[] {
                        NotifyRetrieveScanJobImageResponse1}, callback, asyncState);
        }
        
        /// <remarks/>
        public NotifyRetrieveScanJobImageResponseResultType EndNotifyRetrieveScanJobImageResponse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NotifyRetrieveScanJobImageResponseResultType)(results[0]));
        }
        
        /// <remarks/>
        public void NotifyRetrieveScanJobImageResponseAsync(NotifyRetrieveScanJobImageResponseType NotifyRetrieveScanJobImageResponse1) {
            this.NotifyRetrieveScanJobImageResponseAsync(NotifyRetrieveScanJobImageResponse1, null);
        }
        
        /// <remarks/>
        public void NotifyRetrieveScanJobImageResponseAsync(NotifyRetrieveScanJobImageResponseType NotifyRetrieveScanJobImageResponse1, object userState) {
            if ((this.NotifyRetrieveScanJobImageResponseOperationCompleted == null)) {
                this.NotifyRetrieveScanJobImageResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyRetrieveScanJobImageResponseOperationCompleted);
            }
            this.InvokeAsync("NotifyRetrieveScanJobImageResponse", new object[] {
                        NotifyRetrieveScanJobImageResponse1}, this.NotifyRetrieveScanJobImageResponseOperationCompleted, userState);
        }
        
        private void OnNotifyRetrieveScanJobImageResponseOperationCompleted(object arg) {
            if ((this.NotifyRetrieveScanJobImageResponseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifyRetrieveScanJobImageResponseCompleted(this, new NotifyRetrieveScanJobImageResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        protected override System.Net.WebRequest GetWebRequest(System.Uri uri) {
            System.Net.HttpWebRequest request = ((System.Net.HttpWebRequest)(base.GetWebRequest(uri)));
            request.KeepAlive = false;
            return request;
        }
    }
}
