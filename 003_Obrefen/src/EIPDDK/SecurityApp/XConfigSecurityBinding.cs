namespace Obrefen.EIPDDK.SecurityApp {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="XConfigSecurityBinding", Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EndpointReferenceType))]
    public class XConfigSecurityBinding : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private ToType toField;
        
        private ReplyToType replyToField;
        
        private ActionType actionField;
        
        private MessageIdType messageIDField;
        
        private Relationship relatesToField;
        
        private System.Threading.SendOrPostCallback GetInterfaceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInterfaceVersionClientOperationCompleted;
        
        private SecurityHeaderType securityField;

        private System.Threading.SendOrPostCallback GetSSLStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSSLStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFIPSCapabilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFIPSModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetEmbeddedSecurityConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmbeddedSecurityConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAuditLogOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        public string GetWSDLVersion()
        {
            string WSDLVersion = ((string)("1.4.6"));
            return WSDLVersion;
        }

        public XConfigSecurityBinding() {
            this.Url = "http://localhost:63100/XConfig-Security/";
        }
        
        public ToType To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        public ReplyToType ReplyTo {
            get {
                return this.replyToField;
            }
            set {
                this.replyToField = value;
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
        
        /// <remarks/>
        public SecurityHeaderType Security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
            }
        }
        
        /// <remarks/>
        public event GetInterfaceVersionCompletedEventHandler GetInterfaceVersionCompleted;
        
        /// <remarks/>
        public event GetInterfaceVersionClientCompletedEventHandler GetInterfaceVersionClientCompleted;

        public event GetSSLStatusCompletedEventHandler GetSSLStatusCompleted;
        
        /// <remarks/>
        public event SetSSLStatusCompletedEventHandler SetSSLStatusCompleted;
        
        /// <remarks/>
        public event GetFIPSCapabilityCompletedEventHandler GetFIPSCapabilityCompleted;
        
        /// <remarks/>
        public event GetFIPSModeCompletedEventHandler GetFIPSModeCompleted;
        
        /// <remarks/>
        public event SetEmbeddedSecurityConfigurationCompletedEventHandler SetEmbeddedSecurityConfigurationCompleted;
        
        /// <remarks/>
        public event GetEmbeddedSecurityConfigurationCompletedEventHandler GetEmbeddedSecurityConfigurationCompleted;
        
        /// <remarks/>
        public event GetAuditLogCompletedEventHandler GetAuditLogCompleted;

        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ReplyTo")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1/GetInteraceVersi" +
            "on", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetInterfaceVersionResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")]
        public GetInterfaceVersionResponseType GetInterfaceVersion([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")] GetInterfaceVersionRequestType GetInterfaceVersionRequest) {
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
            if ((this.GetInterfaceVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInterfaceVersionCompleted(this, new GetInterfaceVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1/GetInterfaceVersi" +
            "onClient", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetInterfaceVersionClientResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")]
        public GetInterfaceVersionResponseType GetInterfaceVersionClient([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")] GetInterfaceVersionRequestType GetInterfaceVersionClientRequest) {
            object[] results = this.Invoke("GetInterfaceVersionClient", new object[] {
                        GetInterfaceVersionClientRequest});
            return ((GetInterfaceVersionResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetInterfaceVersionClient(GetInterfaceVersionRequestType GetInterfaceVersionClientRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInterfaceVersionClient", new object[] {
                        GetInterfaceVersionClientRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetInterfaceVersionResponseType EndGetInterfaceVersionClient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetInterfaceVersionResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetInterfaceVersionClientAsync(GetInterfaceVersionRequestType GetInterfaceVersionClientRequest) {
            this.GetInterfaceVersionClientAsync(GetInterfaceVersionClientRequest, null);
        }
        
        /// <remarks/>
        public void GetInterfaceVersionClientAsync(GetInterfaceVersionRequestType GetInterfaceVersionClientRequest, object userState) {
            if ((this.GetInterfaceVersionClientOperationCompleted == null)) {
                this.GetInterfaceVersionClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInterfaceVersionClientOperationCompleted);
            }
            this.InvokeAsync("GetInterfaceVersionClient", new object[] {
                        GetInterfaceVersionClientRequest}, this.GetInterfaceVersionClientOperationCompleted, userState);
        }
        
        private void OnGetInterfaceVersionClientOperationCompleted(object arg) {
            if ((this.GetInterfaceVersionClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInterfaceVersionClientCompleted(this, new GetInterfaceVersionClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ReplyTo")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1/GetSSLStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSSLStatusResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")]
        public GetSSLStatusResponseType GetSSLStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")] GetSSLStatusRequestType GetSSLStatusRequest) {
            object[] results = this.Invoke("GetSSLStatus", new object[] {
                        GetSSLStatusRequest});
            return ((GetSSLStatusResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSSLStatus(GetSSLStatusRequestType GetSSLStatusRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSSLStatus", new object[] {
                        GetSSLStatusRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetSSLStatusResponseType EndGetSSLStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetSSLStatusResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetSSLStatusAsync(GetSSLStatusRequestType GetSSLStatusRequest) {
            this.GetSSLStatusAsync(GetSSLStatusRequest, null);
        }
        
        /// <remarks/>
        public void GetSSLStatusAsync(GetSSLStatusRequestType GetSSLStatusRequest, object userState) {
            if ((this.GetSSLStatusOperationCompleted == null)) {
                this.GetSSLStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSSLStatusOperationCompleted);
            }
            this.InvokeAsync("GetSSLStatus", new object[] {
                        GetSSLStatusRequest}, this.GetSSLStatusOperationCompleted, userState);
        }
        
        private void OnGetSSLStatusOperationCompleted(object arg) {
            if ((this.GetSSLStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSSLStatusCompleted(this, new GetSSLStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1/SetSSLStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetSSLStatusResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")]
        public SetSSLStatusResponseType SetSSLStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")] SetSSLStatusRequestType SetSSLStatusRequest) {
            object[] results = this.Invoke("SetSSLStatus", new object[] {
                        SetSSLStatusRequest});
            return ((SetSSLStatusResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetSSLStatus(SetSSLStatusRequestType SetSSLStatusRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetSSLStatus", new object[] {
                        SetSSLStatusRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetSSLStatusResponseType EndSetSSLStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SetSSLStatusResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SetSSLStatusAsync(SetSSLStatusRequestType SetSSLStatusRequest) {
            this.SetSSLStatusAsync(SetSSLStatusRequest, null);
        }
        
        /// <remarks/>
        public void SetSSLStatusAsync(SetSSLStatusRequestType SetSSLStatusRequest, object userState) {
            if ((this.SetSSLStatusOperationCompleted == null)) {
                this.SetSSLStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetSSLStatusOperationCompleted);
            }
            this.InvokeAsync("SetSSLStatus", new object[] {
                        SetSSLStatusRequest}, this.SetSSLStatusOperationCompleted, userState);
        }
        
        private void OnSetSSLStatusOperationCompleted(object arg) {
            if ((this.SetSSLStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetSSLStatusCompleted(this, new SetSSLStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1/GetFIPSCapability", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ReplyTo")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetFIPSCapabilityResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")]
        public GetFIPSCapabilityResponseType GetFIPSCapability([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")] GetFIPSCapabilityRequestType GetFIPSCapabilityRequest) {
            object[] results = this.Invoke("GetFIPSCapability", new object[] {
                        GetFIPSCapabilityRequest});
            return ((GetFIPSCapabilityResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFIPSCapability(GetFIPSCapabilityRequestType GetFIPSCapabilityRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFIPSCapability", new object[] {
                        GetFIPSCapabilityRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetFIPSCapabilityResponseType EndGetFIPSCapability(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetFIPSCapabilityResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetFIPSCapabilityAsync(GetFIPSCapabilityRequestType GetFIPSCapabilityRequest) {
            this.GetFIPSCapabilityAsync(GetFIPSCapabilityRequest, null);
        }
        
        /// <remarks/>
        public void GetFIPSCapabilityAsync(GetFIPSCapabilityRequestType GetFIPSCapabilityRequest, object userState) {
            if ((this.GetFIPSCapabilityOperationCompleted == null)) {
                this.GetFIPSCapabilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFIPSCapabilityOperationCompleted);
            }
            this.InvokeAsync("GetFIPSCapability", new object[] {
                        GetFIPSCapabilityRequest}, this.GetFIPSCapabilityOperationCompleted, userState);
        }
        
        private void OnGetFIPSCapabilityOperationCompleted(object arg) {
            if ((this.GetFIPSCapabilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFIPSCapabilityCompleted(this, new GetFIPSCapabilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ReplyTo")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1/GetFIPSMode", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetFIPSModeResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")]
        public GetFIPSModeResponseType GetFIPSMode([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")] GetFIPSModeRequestType GetFIPSModeRequest) {
            object[] results = this.Invoke("GetFIPSMode", new object[] {
                        GetFIPSModeRequest});
            return ((GetFIPSModeResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFIPSMode(GetFIPSModeRequestType GetFIPSModeRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFIPSMode", new object[] {
                        GetFIPSModeRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetFIPSModeResponseType EndGetFIPSMode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetFIPSModeResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetFIPSModeAsync(GetFIPSModeRequestType GetFIPSModeRequest) {
            this.GetFIPSModeAsync(GetFIPSModeRequest, null);
        }
        
        /// <remarks/>
        public void GetFIPSModeAsync(GetFIPSModeRequestType GetFIPSModeRequest, object userState) {
            if ((this.GetFIPSModeOperationCompleted == null)) {
                this.GetFIPSModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFIPSModeOperationCompleted);
            }
            this.InvokeAsync("GetFIPSMode", new object[] {
                        GetFIPSModeRequest}, this.GetFIPSModeOperationCompleted, userState);
        }
        
        private void OnGetFIPSModeOperationCompleted(object arg) {
            if ((this.GetFIPSModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFIPSModeCompleted(this, new GetFIPSModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1/SetEmbeddedSecurit" +
            "yConfig", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoidResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")]
        public VoidResponseType SetEmbeddedSecurityConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")] SetEmbeddedSecurityConfigRequestArgs SetEmbeddedSecurityConfigRequestArgs) {
            object[] results = this.Invoke("SetEmbeddedSecurityConfiguration", new object[] {
                        SetEmbeddedSecurityConfigRequestArgs});
            return ((VoidResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetEmbeddedSecurityConfiguration(SetEmbeddedSecurityConfigRequestArgs SetEmbeddedSecurityConfigRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetEmbeddedSecurityConfiguration", new object[] {
                        SetEmbeddedSecurityConfigRequestArgs}, callback, asyncState);
        }
        
        /// <remarks/>
        public VoidResponseType EndSetEmbeddedSecurityConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VoidResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SetEmbeddedSecurityConfigurationAsync(SetEmbeddedSecurityConfigRequestArgs SetEmbeddedSecurityConfigRequestArgs) {
            this.SetEmbeddedSecurityConfigurationAsync(SetEmbeddedSecurityConfigRequestArgs, null);
        }
        
        /// <remarks/>
        public void SetEmbeddedSecurityConfigurationAsync(SetEmbeddedSecurityConfigRequestArgs SetEmbeddedSecurityConfigRequestArgs, object userState) {
            if ((this.SetEmbeddedSecurityConfigurationOperationCompleted == null)) {
                this.SetEmbeddedSecurityConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEmbeddedSecurityConfigurationOperationCompleted);
            }
            this.InvokeAsync("SetEmbeddedSecurityConfiguration", new object[] {
                        SetEmbeddedSecurityConfigRequestArgs}, this.SetEmbeddedSecurityConfigurationOperationCompleted, userState);
        }
        
        private void OnSetEmbeddedSecurityConfigurationOperationCompleted(object arg) {
            if ((this.SetEmbeddedSecurityConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEmbeddedSecurityConfigurationCompleted(this, new SetEmbeddedSecurityConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1/GetEmbeddedSecurit" +
            "yConfig", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEmbeddedSecurityConfigResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")]
        public GetEmbeddedSecurityConfigResponseArgs GetEmbeddedSecurityConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")] VoidRequestType GetEmbeddedSecurityConfigurationVoidRequest) {
            object[] results = this.Invoke("GetEmbeddedSecurityConfiguration", new object[] {
                        GetEmbeddedSecurityConfigurationVoidRequest});
            return ((GetEmbeddedSecurityConfigResponseArgs)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEmbeddedSecurityConfiguration(VoidRequestType GetEmbeddedSecurityConfigurationVoidRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmbeddedSecurityConfiguration", new object[] {
                        GetEmbeddedSecurityConfigurationVoidRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetEmbeddedSecurityConfigResponseArgs EndGetEmbeddedSecurityConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetEmbeddedSecurityConfigResponseArgs)(results[0]));
        }
        
        /// <remarks/>
        public void GetEmbeddedSecurityConfigurationAsync(VoidRequestType GetEmbeddedSecurityConfigurationVoidRequest) {
            this.GetEmbeddedSecurityConfigurationAsync(GetEmbeddedSecurityConfigurationVoidRequest, null);
        }
        
        /// <remarks/>
        public void GetEmbeddedSecurityConfigurationAsync(VoidRequestType GetEmbeddedSecurityConfigurationVoidRequest, object userState) {
            if ((this.GetEmbeddedSecurityConfigurationOperationCompleted == null)) {
                this.GetEmbeddedSecurityConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmbeddedSecurityConfigurationOperationCompleted);
            }
            this.InvokeAsync("GetEmbeddedSecurityConfiguration", new object[] {
                        GetEmbeddedSecurityConfigurationVoidRequest}, this.GetEmbeddedSecurityConfigurationOperationCompleted, userState);
        }
        
        private void OnGetEmbeddedSecurityConfigurationOperationCompleted(object arg) {
            if ((this.GetEmbeddedSecurityConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEmbeddedSecurityConfigurationCompleted(this, new GetEmbeddedSecurityConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1/GetAuditLog", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAuditLogResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")]
        public GetAuditLogResponseType GetAuditLog([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Security/1")] GetAuditLogRequestType GetAuditLogRequest) {
            object[] results = this.Invoke("GetAuditLog", new object[] {
                        GetAuditLogRequest});
            return ((GetAuditLogResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAuditLog(GetAuditLogRequestType GetAuditLogRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAuditLog", new object[] {
                        GetAuditLogRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetAuditLogResponseType EndGetAuditLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetAuditLogResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetAuditLogAsync(GetAuditLogRequestType GetAuditLogRequest) {
            this.GetAuditLogAsync(GetAuditLogRequest, null);
        }
        
        /// <remarks/>
        public void GetAuditLogAsync(GetAuditLogRequestType GetAuditLogRequest, object userState) {
            if ((this.GetAuditLogOperationCompleted == null)) {
                this.GetAuditLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAuditLogOperationCompleted);
            }
            this.InvokeAsync("GetAuditLog", new object[] {
                        GetAuditLogRequest}, this.GetAuditLogOperationCompleted, userState);
        }
        
        private void OnGetAuditLogOperationCompleted(object arg) {
            if ((this.GetAuditLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAuditLogCompleted(this, new GetAuditLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

    }
}
