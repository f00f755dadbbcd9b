namespace wsd_proxy.InterdictionPrintClient {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using wsd_proxy.InterdictionPrint;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PrintInterdictorBinding", Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
    public class Interdictor : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private ToType toField;
        
        private ActionType actionField;
        
        private MessageIdType messageIDField;
        
        private Relationship relatesToField;
        
        private System.Threading.SendOrPostCallback NotifyGetPrinterElementsRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifyGetPrinterElementsResponseOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifyCreatePrintJobRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifyCreatePrintJobResponseOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifySendDocumentRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifySendDocumentResponseOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifyAddDocumentRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifyAddDocumentResponseOperationCompleted;

        /// <remarks/>
        public Interdictor() {
            this.Url = "http://localhost/Interdictor/";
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
        public event NotifyGetPrinterElementsRequestCompletedEventHandler NotifyGetPrinterElementsRequestCompleted;

        /// <remarks/>
        public event NotifyGetPrinterElementsResponseCompletedEventHandler NotifyGetPrinterElementsResponseCompleted;

        /// <remarks/>
        public event NotifyCreatePrintJobRequestCompletedEventHandler NotifyCreatePrintJobRequestCompleted;
        
        /// <remarks/>
        public event NotifyCreatePrintJobResponseCompletedEventHandler NotifyCreatePrintJobResponseCompleted;
        
        /// <remarks/>
        public event NotifySendDocumentRequestCompletedEventHandler NotifySendDocumentRequestCompleted;
        
        /// <remarks/>
        public event NotifySendDocumentResponseCompletedEventHandler NotifySendDocumentResponseCompleted;
        
        /// <remarks/>
        public event NotifyAddDocumentRequestCompletedEventHandler NotifyAddDocumentRequestCompleted;
        
        /// <remarks/>
        public event NotifyAddDocumentResponseCompletedEventHandler NotifyAddDocumentResponseCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/ws/2006/08/InterdictionPrint/NotifyGetPrinterElementsRequest", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
        public NotifyGetPrinterElementsRequestResultType NotifyGetPrinterElementsRequest([System.Xml.Serialization.XmlElementAttribute("NotifyGetPrinterElementsRequest", Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")] NotifyGetPrinterElementsRequestType NotifyGetPrinterElementsRequest1) {
            object[] results = this.Invoke("NotifyGetPrinterElementsRequest", new object[] {
                        NotifyGetPrinterElementsRequest1});
            return ((NotifyGetPrinterElementsRequestResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotifyGetPrinterElementsRequest(NotifyGetPrinterElementsRequestType NotifyGetPrinterElementsRequest1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifyGetPrinterElementsRequest", new object[] {
                        NotifyGetPrinterElementsRequest1}, callback, asyncState);
        }
        
        /// <remarks/>
        public NotifyGetPrinterElementsRequestResultType EndNotifyGetPrinterElementsRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NotifyGetPrinterElementsRequestResultType)(results[0]));
        }
        
        /// <remarks/>
        public void NotifyGetPrinterElementsRequestAsync(NotifyGetPrinterElementsRequestType NotifyGetPrinterElementsRequest1) {
            this.NotifyGetPrinterElementsRequestAsync(NotifyGetPrinterElementsRequest1, null);
        }
        
        /// <remarks/>
        public void NotifyGetPrinterElementsRequestAsync(NotifyGetPrinterElementsRequestType NotifyGetPrinterElementsRequest1, object userState) {
            if ((this.NotifyGetPrinterElementsRequestOperationCompleted == null)) {
                this.NotifyGetPrinterElementsRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyGetPrinterElementsRequestOperationCompleted);
            }
            this.InvokeAsync("NotifyGetPrinterElementsRequest", new object[] {
                        NotifyGetPrinterElementsRequest1}, this.NotifyGetPrinterElementsRequestOperationCompleted, userState);
        }
        
        private void OnNotifyGetPrinterElementsRequestOperationCompleted(object arg) {
            if ((this.NotifyGetPrinterElementsRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifyGetPrinterElementsRequestCompleted(this, new NotifyGetPrinterElementsRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/ws/2006/08/InterdictionPrint/NotifyGetPrinterElementsResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
        public NotifyGetPrinterElementsResponseResultType NotifyGetPrinterElementsResponse([System.Xml.Serialization.XmlElementAttribute("NotifyGetPrinterElementsResponse", Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")] NotifyGetPrinterElementsResponseType NotifyGetPrinterElementsResponse1) {
            object[] results = this.Invoke("NotifyGetPrinterElementsResponse", new object[] {
                        NotifyGetPrinterElementsResponse1});
            return ((NotifyGetPrinterElementsResponseResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotifyGetPrinterElementsResponse(NotifyGetPrinterElementsResponseType NotifyGetPrinterElementsResponse1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifyGetPrinterElementsResponse", new object[] {
                        NotifyGetPrinterElementsResponse1}, callback, asyncState);
        }
        
        /// <remarks/>
        public NotifyGetPrinterElementsResponseResultType EndNotifyGetPrinterElementsResponse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NotifyGetPrinterElementsResponseResultType)(results[0]));
        }
        
        /// <remarks/>
        public void NotifyGetPrinterElementsResponseAsync(NotifyGetPrinterElementsResponseType NotifyGetPrinterElementsResponse1) {
            this.NotifyGetPrinterElementsResponseAsync(NotifyGetPrinterElementsResponse1, null);
        }
        
        /// <remarks/>
        public void NotifyGetPrinterElementsResponseAsync(NotifyGetPrinterElementsResponseType NotifyGetPrinterElementsResponse1, object userState) {
            if ((this.NotifyGetPrinterElementsResponseOperationCompleted == null)) {
                this.NotifyGetPrinterElementsResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyGetPrinterElementsResponseOperationCompleted);
            }
            this.InvokeAsync("NotifyGetPrinterElementsResponse", new object[] {
                        NotifyGetPrinterElementsResponse1}, this.NotifyGetPrinterElementsResponseOperationCompleted, userState);
        }
        
        private void OnNotifyGetPrinterElementsResponseOperationCompleted(object arg) {
            if ((this.NotifyGetPrinterElementsResponseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifyGetPrinterElementsResponseCompleted(this, new NotifyGetPrinterElementsResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/ws/2006/08/InterdictionPrint/NotifyCreatePrintJobRequest", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
        public NotifyCreatePrintJobRequestResultType NotifyCreatePrintJobRequest([System.Xml.Serialization.XmlElementAttribute("NotifyCreatePrintJobRequest", Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")] NotifyCreatePrintJobRequestType NotifyCreatePrintJobRequest1) {
            object[] results = this.Invoke("NotifyCreatePrintJobRequest", new object[] {
                        NotifyCreatePrintJobRequest1});
            return ((NotifyCreatePrintJobRequestResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotifyCreatePrintJobRequest(NotifyCreatePrintJobRequestType NotifyCreatePrintJobRequest1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifyCreatePrintJobRequest", new object[] {
                        NotifyCreatePrintJobRequest1}, callback, asyncState);
        }
        
        /// <remarks/>
        public NotifyCreatePrintJobRequestResultType EndNotifyCreatePrintJobRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NotifyCreatePrintJobRequestResultType)(results[0]));
        }
        
        /// <remarks/>
        public void NotifyCreatePrintJobRequestAsync(NotifyCreatePrintJobRequestType NotifyCreatePrintJobRequest1) {
            this.NotifyCreatePrintJobRequestAsync(NotifyCreatePrintJobRequest1, null);
        }
        
        /// <remarks/>
        public void NotifyCreatePrintJobRequestAsync(NotifyCreatePrintJobRequestType NotifyCreatePrintJobRequest1, object userState) {
            if ((this.NotifyCreatePrintJobRequestOperationCompleted == null)) {
                this.NotifyCreatePrintJobRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyCreatePrintJobRequestOperationCompleted);
            }
            this.InvokeAsync("NotifyCreatePrintJobRequest", new object[] {
                        NotifyCreatePrintJobRequest1}, this.NotifyCreatePrintJobRequestOperationCompleted, userState);
        }
        
        private void OnNotifyCreatePrintJobRequestOperationCompleted(object arg) {
            if ((this.NotifyCreatePrintJobRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifyCreatePrintJobRequestCompleted(this, new NotifyCreatePrintJobRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/ws/2006/08/InterdictionPrint/NotifyCreatePrintJobResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
        public NotifyCreatePrintJobResponseResultType NotifyCreatePrintJobResponse([System.Xml.Serialization.XmlElementAttribute("NotifyCreatePrintJobResponse", Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")] NotifyCreatePrintJobResponseType NotifyCreatePrintJobResponse1) {
            object[] results = this.Invoke("NotifyCreatePrintJobResponse", new object[] {
                        NotifyCreatePrintJobResponse1});
            return ((NotifyCreatePrintJobResponseResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotifyCreatePrintJobResponse(NotifyCreatePrintJobResponseType NotifyCreatePrintJobResponse1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifyCreatePrintJobResponse", new object[] {
                        NotifyCreatePrintJobResponse1}, callback, asyncState);
        }
        
        /// <remarks/>
        public NotifyCreatePrintJobResponseResultType EndNotifyCreatePrintJobResponse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NotifyCreatePrintJobResponseResultType)(results[0]));
        }
        
        /// <remarks/>
        public void NotifyCreatePrintJobResponseAsync(NotifyCreatePrintJobResponseType NotifyCreatePrintJobResponse1) {
            this.NotifyCreatePrintJobResponseAsync(NotifyCreatePrintJobResponse1, null);
        }
        
        /// <remarks/>
        public void NotifyCreatePrintJobResponseAsync(NotifyCreatePrintJobResponseType NotifyCreatePrintJobResponse1, object userState) {
            if ((this.NotifyCreatePrintJobResponseOperationCompleted == null)) {
                this.NotifyCreatePrintJobResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyCreatePrintJobResponseOperationCompleted);
            }
            this.InvokeAsync("NotifyCreatePrintJobResponse", new object[] {
                        NotifyCreatePrintJobResponse1}, this.NotifyCreatePrintJobResponseOperationCompleted, userState);
        }
        
        private void OnNotifyCreatePrintJobResponseOperationCompleted(object arg) {
            if ((this.NotifyCreatePrintJobResponseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifyCreatePrintJobResponseCompleted(this, new NotifyCreatePrintJobResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/ws/2006/08/InterdictionPrint/NotifySendDocumentRequest", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
        public NotifySendDocumentRequestResultType NotifySendDocumentRequest([System.Xml.Serialization.XmlElementAttribute("NotifySendDocumentRequest", Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")] NotifySendDocumentRequestType NotifySendDocumentRequest1) {
            object[] results = this.Invoke("NotifySendDocumentRequest", new object[] {
                        NotifySendDocumentRequest1});
            return ((NotifySendDocumentRequestResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotifySendDocumentRequest(NotifySendDocumentRequestType NotifySendDocumentRequest1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifySendDocumentRequest", new object[] {
                        NotifySendDocumentRequest1}, callback, asyncState);
        }
        
        /// <remarks/>
        public NotifySendDocumentRequestResultType EndNotifySendDocumentRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NotifySendDocumentRequestResultType)(results[0]));
        }
        
        /// <remarks/>
        public void NotifySendDocumentRequestAsync(NotifySendDocumentRequestType NotifySendDocumentRequest1) {
            this.NotifySendDocumentRequestAsync(NotifySendDocumentRequest1, null);
        }
        
        /// <remarks/>
        public void NotifySendDocumentRequestAsync(NotifySendDocumentRequestType NotifySendDocumentRequest1, object userState) {
            if ((this.NotifySendDocumentRequestOperationCompleted == null)) {
                this.NotifySendDocumentRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifySendDocumentRequestOperationCompleted);
            }
            this.InvokeAsync("NotifySendDocumentRequest", new object[] {
                        NotifySendDocumentRequest1}, this.NotifySendDocumentRequestOperationCompleted, userState);
        }
        
        private void OnNotifySendDocumentRequestOperationCompleted(object arg) {
            if ((this.NotifySendDocumentRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifySendDocumentRequestCompleted(this, new NotifySendDocumentRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/ws/2006/08/InterdictionPrint/NotifySendDocumentResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
        public NotifySendDocumentResponseResultType NotifySendDocumentResponse([System.Xml.Serialization.XmlElementAttribute("NotifySendDocumentResponse", Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")] NotifySendDocumentResponseType NotifySendDocumentResponse1) {
            object[] results = this.Invoke("NotifySendDocumentResponse", new object[] {
                        NotifySendDocumentResponse1});
            return ((NotifySendDocumentResponseResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotifySendDocumentResponse(NotifySendDocumentResponseType NotifySendDocumentResponse1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifySendDocumentResponse", new object[] {
                        NotifySendDocumentResponse1}, callback, asyncState);
        }
        
        /// <remarks/>
        public NotifySendDocumentResponseResultType EndNotifySendDocumentResponse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NotifySendDocumentResponseResultType)(results[0]));
        }
        
        /// <remarks/>
        public void NotifySendDocumentResponseAsync(NotifySendDocumentResponseType NotifySendDocumentResponse1) {
            this.NotifySendDocumentResponseAsync(NotifySendDocumentResponse1, null);
        }
        
        /// <remarks/>
        public void NotifySendDocumentResponseAsync(NotifySendDocumentResponseType NotifySendDocumentResponse1, object userState) {
            if ((this.NotifySendDocumentResponseOperationCompleted == null)) {
                this.NotifySendDocumentResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifySendDocumentResponseOperationCompleted);
            }
            this.InvokeAsync("NotifySendDocumentResponse", new object[] {
                        NotifySendDocumentResponse1}, this.NotifySendDocumentResponseOperationCompleted, userState);
        }
        
        private void OnNotifySendDocumentResponseOperationCompleted(object arg) {
            if ((this.NotifySendDocumentResponseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifySendDocumentResponseCompleted(this, new NotifySendDocumentResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/ws/2006/08/InterdictionPrint/NotifyAddDocumentRequest", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
        public NotifyAddDocumentRequestResultType NotifyAddDocumentRequest([System.Xml.Serialization.XmlElementAttribute("NotifyAddDocumentRequest", Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")] NotifyAddDocumentRequestType NotifyAddDocumentRequest1) {
            object[] results = this.Invoke("NotifyAddDocumentRequest", new object[] {
                        NotifyAddDocumentRequest1});
            return ((NotifyAddDocumentRequestResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotifyAddDocumentRequest(NotifyAddDocumentRequestType NotifyAddDocumentRequest1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifyAddDocumentRequest", new object[] {
                        NotifyAddDocumentRequest1}, callback, asyncState);
        }
        
        /// <remarks/>
        public NotifyAddDocumentRequestResultType EndNotifyAddDocumentRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NotifyAddDocumentRequestResultType)(results[0]));
        }
        
        /// <remarks/>
        public void NotifyAddDocumentRequestAsync(NotifyAddDocumentRequestType NotifyAddDocumentRequest1) {
            this.NotifyAddDocumentRequestAsync(NotifyAddDocumentRequest1, null);
        }
        
        /// <remarks/>
        public void NotifyAddDocumentRequestAsync(NotifyAddDocumentRequestType NotifyAddDocumentRequest1, object userState) {
            if ((this.NotifyAddDocumentRequestOperationCompleted == null)) {
                this.NotifyAddDocumentRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyAddDocumentRequestOperationCompleted);
            }
            this.InvokeAsync("NotifyAddDocumentRequest", new object[] {
                        NotifyAddDocumentRequest1}, this.NotifyAddDocumentRequestOperationCompleted, userState);
        }
        
        private void OnNotifyAddDocumentRequestOperationCompleted(object arg) {
            if ((this.NotifyAddDocumentRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifyAddDocumentRequestCompleted(this, new NotifyAddDocumentRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/ws/2006/08/InterdictionPrint/NotifyAddDocumentResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
        public NotifyAddDocumentResponseResultType NotifyAddDocumentResponse([System.Xml.Serialization.XmlElementAttribute("NotifyAddDocumentResponse", Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")] NotifyAddDocumentResponseType NotifyAddDocumentResponse1) {
            object[] results = this.Invoke("NotifyAddDocumentResponse", new object[] {
                        NotifyAddDocumentResponse1});
            return ((NotifyAddDocumentResponseResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNotifyAddDocumentResponse(NotifyAddDocumentResponseType NotifyAddDocumentResponse1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifyAddDocumentResponse", new object[] {
                        NotifyAddDocumentResponse1}, callback, asyncState);
        }
        
        /// <remarks/>
        public NotifyAddDocumentResponseResultType EndNotifyAddDocumentResponse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NotifyAddDocumentResponseResultType)(results[0]));
        }
        
        /// <remarks/>
        public void NotifyAddDocumentResponseAsync(NotifyAddDocumentResponseType NotifyAddDocumentResponse1) {
            this.NotifyAddDocumentResponseAsync(NotifyAddDocumentResponse1, null);
        }
        
        /// <remarks/>
        public void NotifyAddDocumentResponseAsync(NotifyAddDocumentResponseType NotifyAddDocumentResponse1, object userState) {
            if ((this.NotifyAddDocumentResponseOperationCompleted == null)) {
                this.NotifyAddDocumentResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyAddDocumentResponseOperationCompleted);
            }
            this.InvokeAsync("NotifyAddDocumentResponse", new object[] {
                        NotifyAddDocumentResponse1}, this.NotifyAddDocumentResponseOperationCompleted, userState);
        }
        
        private void OnNotifyAddDocumentResponseOperationCompleted(object arg) {
            if ((this.NotifyAddDocumentResponseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifyAddDocumentResponseCompleted(this, new NotifyAddDocumentResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
