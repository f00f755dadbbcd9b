namespace wsd_proxy.WSDScanWse3 {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using wsd_proxy.InterdictionPrint;
    using wsd_proxy.WSDPrintWse3;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ScanEventSourceBinding", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public class ScanEventSourceBinding : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private ToType toField;
        
        private ActionType actionField;
        
        private MessageIdType messageIDField;
        
        private ReplyToType replyToField;
        
        private EndpointReferenceType fromField;
        
        private Relationship relatesToField;
        
        private System.Threading.SendOrPostCallback SubscribeOpOperationCompleted;
        
        private IdentifierType identifierField;
        
        private System.Threading.SendOrPostCallback SubscriptionEndOperationCompleted;
        
        private SubscribeOpCompletedEventHandler subscribeOpCompleted;
        
        private SubscriptionEndCompletedEventHandler subscriptionEndCompleted;
        
        /// <remarks/>
        public ScanEventSourceBinding() {
            this.Url = "http://localhost:53404/EventSourceService/";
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
        public ReplyToType ReplyTo {
            get {
                return this.replyToField;
            }
            set {
                this.replyToField = value;
            }
        }
        
        /// <remarks/>
        public EndpointReferenceType From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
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
        public IdentifierType Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        /// <remarks/>
        public event SubscribeOpCompletedEventHandler SubscribeOpCompleted {
            add {
                SubscribeOpCompletedEventHandler d;
                SubscribeOpCompletedEventHandler d0 = this.subscribeOpCompleted;
                do {
                    d = d0;
                    SubscribeOpCompletedEventHandler d1 = ((SubscribeOpCompletedEventHandler)(System.Delegate.Combine(d, value)));
                    d0 = System.Threading.Interlocked.CompareExchange(ref this.subscribeOpCompleted, d1, d);
                }
                while ((object)d0 != (object)d);
            }
            remove {
                SubscribeOpCompletedEventHandler d;
                SubscribeOpCompletedEventHandler d0 = this.subscribeOpCompleted;
                do {
                    d = d0;
                    SubscribeOpCompletedEventHandler d1 = ((SubscribeOpCompletedEventHandler)(System.Delegate.Remove(d, value)));
                    d0 = System.Threading.Interlocked.CompareExchange(ref this.subscribeOpCompleted, d1, d);
                }
                while ((object)d0 != (object)d);
            }
        }
        
        /// <remarks/>
        public event SubscriptionEndCompletedEventHandler SubscriptionEndCompleted {
            add {
                SubscriptionEndCompletedEventHandler d;
                SubscriptionEndCompletedEventHandler d0 = this.subscriptionEndCompleted;
                do {
                    d = d0;
                    SubscriptionEndCompletedEventHandler d1 = ((SubscriptionEndCompletedEventHandler)(System.Delegate.Combine(d, value)));
                    d0 = System.Threading.Interlocked.CompareExchange(ref this.subscriptionEndCompleted, d1, d);
                }
                while ((object)d0 != (object)d);
            }
            remove {
                SubscriptionEndCompletedEventHandler d;
                SubscriptionEndCompletedEventHandler d0 = this.subscriptionEndCompleted;
                do {
                    d = d0;
                    SubscriptionEndCompletedEventHandler d1 = ((SubscriptionEndCompletedEventHandler)(System.Delegate.Remove(d, value)));
                    d0 = System.Threading.Interlocked.CompareExchange(ref this.subscriptionEndCompleted, d1, d);
                }
                while ((object)d0 != (object)d);
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ReplyTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("From", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/08/eventing/Subscribe", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SubscribeResponse", Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
        public SubscribeResponseType SubscribeOp([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")] SubscribeRequestType Subscribe) {
            object[] results = this.Invoke("SubscribeOp", new object[] {
                        Subscribe});
            return ((SubscribeResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSubscribeOp(SubscribeRequestType Subscribe, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubscribeOp", new object[] {
                        Subscribe}, callback, asyncState);
        }
        
        /// <remarks/>
        public SubscribeResponseType EndSubscribeOp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SubscribeResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SubscribeOpAsync(SubscribeRequestType Subscribe) {
            this.SubscribeOpAsync(Subscribe, null);
        }
        
        /// <remarks/>
        public void SubscribeOpAsync(SubscribeRequestType Subscribe, object userState) {
            if ((this.SubscribeOpOperationCompleted == null)) {
                this.SubscribeOpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubscribeOpOperationCompleted);
            }
            this.InvokeAsync("SubscribeOp", new object[] {
                        Subscribe}, this.SubscribeOpOperationCompleted, userState);
        }
        
        private void OnSubscribeOpOperationCompleted(object arg) {
            if ((this.subscribeOpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.subscribeOpCompleted(this, new SubscribeOpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/08/eventing/SubscriptionEnd", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Identifier")]
        public void SubscriptionEnd([System.Xml.Serialization.XmlElementAttribute("SubscriptionEnd", Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")] SubscriptionEnd SubscriptionEnd1) {
            this.Invoke("SubscriptionEnd", new object[] {
                        SubscriptionEnd1});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSubscriptionEnd(SubscriptionEnd SubscriptionEnd1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubscriptionEnd", new object[] {
                        SubscriptionEnd1}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSubscriptionEnd(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SubscriptionEndAsync(SubscriptionEnd SubscriptionEnd1) {
            this.SubscriptionEndAsync(SubscriptionEnd1, null);
        }
        
        /// <remarks/>
        public void SubscriptionEndAsync(SubscriptionEnd SubscriptionEnd1, object userState) {
            if ((this.SubscriptionEndOperationCompleted == null)) {
                this.SubscriptionEndOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubscriptionEndOperationCompleted);
            }
            this.InvokeAsync("SubscriptionEnd", new object[] {
                        SubscriptionEnd1}, this.SubscriptionEndOperationCompleted, userState);
        }
        
        private void OnSubscriptionEndOperationCompleted(object arg) {
            if ((this.subscriptionEndCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.subscriptionEndCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ScanSubscriptionManagerBinding", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public class ScanSubscriptionManagerBinding : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private ToType toField;
        
        private ActionType actionField;
        
        private MessageIdType messageIDField;
        
        private ReplyToType replyToField;
        
        private EndpointReferenceType fromField;
        
        private IdentifierType identifierField;
        
        private Relationship relatesToField;
        
        private System.Threading.SendOrPostCallback RenewOpOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStatusOpOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnsubscribeOpOperationCompleted;
        
        private RenewOpCompletedEventHandler renewOpCompleted;
        
        private GetStatusOpCompletedEventHandler getStatusOpCompleted;
        
        private UnsubscribeOpCompletedEventHandler unsubscribeOpCompleted;
        
        /// <remarks/>
        public ScanSubscriptionManagerBinding() {
            this.Url = "http://localhost:53404/ScanService/";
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
        public ReplyToType ReplyTo {
            get {
                return this.replyToField;
            }
            set {
                this.replyToField = value;
            }
        }
        
        /// <remarks/>
        public EndpointReferenceType From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierType Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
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
        public event RenewOpCompletedEventHandler RenewOpCompleted {
            add {
                RenewOpCompletedEventHandler d;
                RenewOpCompletedEventHandler d0 = this.renewOpCompleted;
                do {
                    d = d0;
                    RenewOpCompletedEventHandler d1 = ((RenewOpCompletedEventHandler)(System.Delegate.Combine(d, value)));
                    d0 = System.Threading.Interlocked.CompareExchange(ref this.renewOpCompleted, d1, d);
                }
                while ((object)d0 != (object)d);
            }
            remove {
                RenewOpCompletedEventHandler d;
                RenewOpCompletedEventHandler d0 = this.renewOpCompleted;
                do {
                    d = d0;
                    RenewOpCompletedEventHandler d1 = ((RenewOpCompletedEventHandler)(System.Delegate.Remove(d, value)));
                    d0 = System.Threading.Interlocked.CompareExchange(ref this.renewOpCompleted, d1, d);
                }
                while ((object)d0 != (object)d);
            }
        }
        
        /// <remarks/>
        public event GetStatusOpCompletedEventHandler GetStatusOpCompleted {
            add {
                GetStatusOpCompletedEventHandler d;
                GetStatusOpCompletedEventHandler d0 = this.getStatusOpCompleted;
                do {
                    d = d0;
                    GetStatusOpCompletedEventHandler d1 = ((GetStatusOpCompletedEventHandler)(System.Delegate.Combine(d, value)));
                    d0 = System.Threading.Interlocked.CompareExchange(ref this.getStatusOpCompleted, d1, d);
                }
                while ((object)d0 != (object)d);
            }
            remove {
                GetStatusOpCompletedEventHandler d;
                GetStatusOpCompletedEventHandler d0 = this.getStatusOpCompleted;
                do {
                    d = d0;
                    GetStatusOpCompletedEventHandler d1 = ((GetStatusOpCompletedEventHandler)(System.Delegate.Remove(d, value)));
                    d0 = System.Threading.Interlocked.CompareExchange(ref this.getStatusOpCompleted, d1, d);
                }
                while ((object)d0 != (object)d);
            }
        }
        
        /// <remarks/>
        public event UnsubscribeOpCompletedEventHandler UnsubscribeOpCompleted {
            add {
                UnsubscribeOpCompletedEventHandler d;
                UnsubscribeOpCompletedEventHandler d0 = this.unsubscribeOpCompleted;
                do {
                    d = d0;
                    UnsubscribeOpCompletedEventHandler d1 = ((UnsubscribeOpCompletedEventHandler)(System.Delegate.Combine(d, value)));
                    d0 = System.Threading.Interlocked.CompareExchange(ref this.unsubscribeOpCompleted, d1, d);
                }
                while ((object)d0 != (object)d);
            }
            remove {
                UnsubscribeOpCompletedEventHandler d;
                UnsubscribeOpCompletedEventHandler d0 = this.unsubscribeOpCompleted;
                do {
                    d = d0;
                    UnsubscribeOpCompletedEventHandler d1 = ((UnsubscribeOpCompletedEventHandler)(System.Delegate.Remove(d, value)));
                    d0 = System.Threading.Interlocked.CompareExchange(ref this.unsubscribeOpCompleted, d1, d);
                }
                while ((object)d0 != (object)d);
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("From", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ReplyTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/08/eventing/Renew", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Identifier")]
        [return: System.Xml.Serialization.XmlElementAttribute("RenewResponse", Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
        public RenewResponse RenewOp([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")] Renew Renew) {
            object[] results = this.Invoke("RenewOp", new object[] {
                        Renew});
            return ((RenewResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRenewOp(Renew Renew, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RenewOp", new object[] {
                        Renew}, callback, asyncState);
        }
        
        /// <remarks/>
        public RenewResponse EndRenewOp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RenewResponse)(results[0]));
        }
        
        /// <remarks/>
        public void RenewOpAsync(Renew Renew) {
            this.RenewOpAsync(Renew, null);
        }
        
        /// <remarks/>
        public void RenewOpAsync(Renew Renew, object userState) {
            if ((this.RenewOpOperationCompleted == null)) {
                this.RenewOpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenewOpOperationCompleted);
            }
            this.InvokeAsync("RenewOp", new object[] {
                        Renew}, this.RenewOpOperationCompleted, userState);
        }
        
        private void OnRenewOpOperationCompleted(object arg) {
            if ((this.renewOpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.renewOpCompleted(this, new RenewOpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("From", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ReplyTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/08/eventing/GetStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStatusResponse", Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
        public GetStatusResponse GetStatusOp([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")] GetStatus GetStatus) {
            object[] results = this.Invoke("GetStatusOp", new object[] {
                        GetStatus});
            return ((GetStatusResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetStatusOp(GetStatus GetStatus, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStatusOp", new object[] {
                        GetStatus}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetStatusResponse EndGetStatusOp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetStatusResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetStatusOpAsync(GetStatus GetStatus) {
            this.GetStatusOpAsync(GetStatus, null);
        }
        
        /// <remarks/>
        public void GetStatusOpAsync(GetStatus GetStatus, object userState) {
            if ((this.GetStatusOpOperationCompleted == null)) {
                this.GetStatusOpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatusOpOperationCompleted);
            }
            this.InvokeAsync("GetStatusOp", new object[] {
                        GetStatus}, this.GetStatusOpOperationCompleted, userState);
        }
        
        private void OnGetStatusOpOperationCompleted(object arg) {
            if ((this.getStatusOpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStatusOpCompleted(this, new GetStatusOpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Identifier")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/08/eventing/Unsubscribe", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("From", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ReplyTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("UnsubscribeResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
        public UnsubscribeResponse UnsubscribeOp([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")] Unsubscribe Unsubscribe) {
            object[] results = this.Invoke("UnsubscribeOp", new object[] {
                        Unsubscribe});
            return ((UnsubscribeResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUnsubscribeOp(Unsubscribe Unsubscribe, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnsubscribeOp", new object[] {
                        Unsubscribe}, callback, asyncState);
        }
        
        /// <remarks/>
        public UnsubscribeResponse EndUnsubscribeOp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UnsubscribeResponse)(results[0]));
        }
        
        /// <remarks/>
        public void UnsubscribeOpAsync(Unsubscribe Unsubscribe) {
            this.UnsubscribeOpAsync(Unsubscribe, null);
        }
        
        /// <remarks/>
        public void UnsubscribeOpAsync(Unsubscribe Unsubscribe, object userState) {
            if ((this.UnsubscribeOpOperationCompleted == null)) {
                this.UnsubscribeOpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnsubscribeOpOperationCompleted);
            }
            this.InvokeAsync("UnsubscribeOp", new object[] {
                        Unsubscribe}, this.UnsubscribeOpOperationCompleted, userState);
        }
        
        private void OnUnsubscribeOpOperationCompleted(object arg) {
            if ((this.unsubscribeOpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unsubscribeOpCompleted(this, new UnsubscribeOpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        /// <remarks/>
        protected override System.Net.WebRequest GetWebRequest(Uri uri)
        {
            System.Net.WebRequest req = base.GetWebRequest(uri);
            System.Net.HttpWebRequest httpReq = req as System.Net.HttpWebRequest;
            if (httpReq != null)
            { httpReq.KeepAlive = false; return httpReq; }
            return req;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CommonObrefenBinding", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public class CommonObrefenBinding : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private ToType toField;
        
        private ReplyToType replyToField;
        
        private ActionType actionField;
        
        private MessageIdType messageIDField;
        
        private Relationship relatesToField;
        
        private System.Threading.SendOrPostCallback GetInterfaceVersionOperationCompleted;
        
        private GetInterfaceVersionCompletedEventHandler getInterfaceVersionCompleted;
        
        /// <remarks/>
        public CommonObrefenBinding() {
            this.Url = "http://localhost:53404/ScanService/";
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
        public ReplyToType ReplyTo {
            get {
                return this.replyToField;
            }
            set {
                this.replyToField = value;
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
        public event GetInterfaceVersionCompletedEventHandler GetInterfaceVersionCompleted {
            add {
                GetInterfaceVersionCompletedEventHandler d;
                GetInterfaceVersionCompletedEventHandler d0 = this.getInterfaceVersionCompleted;
                do {
                    d = d0;
                    GetInterfaceVersionCompletedEventHandler d1 = ((GetInterfaceVersionCompletedEventHandler)(System.Delegate.Combine(d, value)));
                    d0 = System.Threading.Interlocked.CompareExchange(ref this.getInterfaceVersionCompleted, d1, d);
                }
                while ((object)d0 != (object)d);
            }
            remove {
                GetInterfaceVersionCompletedEventHandler d;
                GetInterfaceVersionCompletedEventHandler d0 = this.getInterfaceVersionCompleted;
                do {
                    d = d0;
                    GetInterfaceVersionCompletedEventHandler d1 = ((GetInterfaceVersionCompletedEventHandler)(System.Delegate.Remove(d, value)));
                    d0 = System.Threading.Interlocked.CompareExchange(ref this.getInterfaceVersionCompleted, d1, d);
                }
                while ((object)d0 != (object)d);
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/GetInterfaceVersion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ReplyTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetInterfaceVersionResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
        public GetInterfaceVersionResponseType GetInterfaceVersion([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] GetInterfaceVersionRequestType GetInterfaceVersionRequest) {
            object[] results = this.Invoke("GetInterfaceVersion", new object[] {
                        GetInterfaceVersionRequest});
            return ((GetInterfaceVersionResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetInterfaceVersion(GetInterfaceVersionRequestType GetInterfaceVersionRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInterfaceVersion", new object[] {
                        GetInterfaceVersionRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetInterfaceVersionResponseType EndGetInterfaceVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetInterfaceVersionResponseType)(results[0]));
        }

        /// <remarks/>
        public void GetInterfaceVersionAsync(GetInterfaceVersionRequestType GetInterfaceVersionRequest) {
            this.GetInterfaceVersionAsync(GetInterfaceVersionRequest, null);
        }
        
        /// <remarks/>
        public void GetInterfaceVersionAsync(GetInterfaceVersionRequestType GetInterfaceVersionRequest, object userState) {
            if ((this.GetInterfaceVersionOperationCompleted == null)) {
                this.GetInterfaceVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInterfaceVersionOperationCompleted);
            }
            this.InvokeAsync("GetInterfaceVersion", new object[] {
                        GetInterfaceVersionRequest}, this.GetInterfaceVersionOperationCompleted, userState);
        }
        
        private void OnGetInterfaceVersionOperationCompleted(object arg) {
            if ((this.getInterfaceVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInterfaceVersionCompleted(this, new GetInterfaceVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
