namespace Obrefen.EIPDDK.EipConfigService {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="EipConfigBinding", Namespace="http://xml.namespaces.obrefen.com/enterprise/EipConfig/1")]
    public  class EipConfigService : Microsoft.Web.Services3.WebServicesClientProtocol {
        private System.Threading.SendOrPostCallback GetInterfaceVersionOperationCompleted;
        
        private SecurityHeaderType securityField;
        
        private System.Threading.SendOrPostCallback GetEipBrowserStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetEipBrowserStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEipBrowserCertValidationStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetEipBrowserCertValidationStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebServicesInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWebServicesInfoOperationCompleted;
        
        /// <remarks/>
        public EipConfigService() {
            this.Url = "http://obrefen-device-address/webservices/EipConfig/1";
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
        public event GetEipBrowserStateCompletedEventHandler GetEipBrowserStateCompleted;
        
        /// <remarks/>
        public event SetEipBrowserStateCompletedEventHandler SetEipBrowserStateCompleted;
        
        /// <remarks/>
        public event GetEipBrowserCertValidationStateCompletedEventHandler GetEipBrowserCertValidationStateCompleted;
        
        /// <remarks/>
        public event SetEipBrowserCertValidationStateCompletedEventHandler SetEipBrowserCertValidationStateCompleted;
        
        /// <remarks/>
        public event GetWebServicesInfoCompletedEventHandler GetWebServicesInfoCompleted;
        
        /// <remarks/>
        public event SetWebServicesInfoCompletedEventHandler SetWebServicesInfoCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/EipConfig/1/GetInterfaceVersion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetInterfaceVersionResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/EipConfig/1")]
        public GetInterfaceVersionResponseType GetInterfaceVersion([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/EipConfig/1")] GetInterfaceVersionRequestType GetInterfaceVersionRequestArgs) {
            object[] results = this.Invoke("GetInterfaceVersion", new object[] {
                        GetInterfaceVersionRequestArgs});
            return ((GetInterfaceVersionResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetInterfaceVersion(GetInterfaceVersionRequestType GetInterfaceVersionRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInterfaceVersion", new object[] {
                        GetInterfaceVersionRequestArgs}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetInterfaceVersionResponseType EndGetInterfaceVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetInterfaceVersionResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetInterfaceVersionAsync(GetInterfaceVersionRequestType GetInterfaceVersionRequestArgs) {
            this.GetInterfaceVersionAsync(GetInterfaceVersionRequestArgs, null);
        }
        
        /// <remarks/>
        public void GetInterfaceVersionAsync(GetInterfaceVersionRequestType GetInterfaceVersionRequestArgs, object userState) {
            if ((this.GetInterfaceVersionOperationCompleted == null)) {
                this.GetInterfaceVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInterfaceVersionOperationCompleted);
            }
            this.InvokeAsync("GetInterfaceVersion", new object[] {
                        GetInterfaceVersionRequestArgs}, this.GetInterfaceVersionOperationCompleted, userState);
        }
        
        private void OnGetInterfaceVersionOperationCompleted(object arg) {
            if ((this.GetInterfaceVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInterfaceVersionCompleted(this, new GetInterfaceVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/EipConfig/1/GetEipBrowserState", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEipBrowserStateResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/EipConfig/1")]
        public GetEipBrowserStateResponseType GetEipBrowserState([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/EipConfig/1")] GetEipBrowserStateRequestType GetEipBrowserStateRequestArgs) {
            object[] results = this.Invoke("GetEipBrowserState", new object[] {
                        GetEipBrowserStateRequestArgs});
            return ((GetEipBrowserStateResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEipBrowserState(GetEipBrowserStateRequestType GetEipBrowserStateRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEipBrowserState", new object[] {
                        GetEipBrowserStateRequestArgs}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetEipBrowserStateResponseType EndGetEipBrowserState(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetEipBrowserStateResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetEipBrowserStateAsync(GetEipBrowserStateRequestType GetEipBrowserStateRequestArgs) {
            this.GetEipBrowserStateAsync(GetEipBrowserStateRequestArgs, null);
        }
        
        /// <remarks/>
        public void GetEipBrowserStateAsync(GetEipBrowserStateRequestType GetEipBrowserStateRequestArgs, object userState) {
            if ((this.GetEipBrowserStateOperationCompleted == null)) {
                this.GetEipBrowserStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEipBrowserStateOperationCompleted);
            }
            this.InvokeAsync("GetEipBrowserState", new object[] {
                        GetEipBrowserStateRequestArgs}, this.GetEipBrowserStateOperationCompleted, userState);
        }
        
        private void OnGetEipBrowserStateOperationCompleted(object arg) {
            if ((this.GetEipBrowserStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEipBrowserStateCompleted(this, new GetEipBrowserStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/EipConfig/1/SetEipBrowserState", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetEipBrowserStateResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/EipConfig/1")]
        public SetEipBrowserStateResponseType SetEipBrowserState([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/EipConfig/1")] SetEipBrowserStateRequestType SetEipBrowserStateRequestArgs) {
            object[] results = this.Invoke("SetEipBrowserState", new object[] {
                        SetEipBrowserStateRequestArgs});
            return ((SetEipBrowserStateResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetEipBrowserState(SetEipBrowserStateRequestType SetEipBrowserStateRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetEipBrowserState", new object[] {
                        SetEipBrowserStateRequestArgs}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetEipBrowserStateResponseType EndSetEipBrowserState(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SetEipBrowserStateResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SetEipBrowserStateAsync(SetEipBrowserStateRequestType SetEipBrowserStateRequestArgs) {
            this.SetEipBrowserStateAsync(SetEipBrowserStateRequestArgs, null);
        }
        
        /// <remarks/>
        public void SetEipBrowserStateAsync(SetEipBrowserStateRequestType SetEipBrowserStateRequestArgs, object userState) {
            if ((this.SetEipBrowserStateOperationCompleted == null)) {
                this.SetEipBrowserStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEipBrowserStateOperationCompleted);
            }
            this.InvokeAsync("SetEipBrowserState", new object[] {
                        SetEipBrowserStateRequestArgs}, this.SetEipBrowserStateOperationCompleted, userState);
        }
        
        private void OnSetEipBrowserStateOperationCompleted(object arg) {
            if ((this.SetEipBrowserStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEipBrowserStateCompleted(this, new SetEipBrowserStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/EipConfig/1/GetEipBrowserCertValidationState", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEipBrowserCertValidationStateResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/EipConfig/1")]
        public GetEipBrowserCertValidationStateResponseType GetEipBrowserCertValidationState([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/EipConfig/1")] GetEipBrowserCertValidationStateRequestType GetEipBrowserCertValidationStateRequestArgs) {
            object[] results = this.Invoke("GetEipBrowserCertValidationState", new object[] {
                        GetEipBrowserCertValidationStateRequestArgs});
            return ((GetEipBrowserCertValidationStateResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEipBrowserCertValidationState(GetEipBrowserCertValidationStateRequestType GetEipBrowserCertValidationStateRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEipBrowserCertValidationState", new object[] {
                        GetEipBrowserCertValidationStateRequestArgs}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetEipBrowserCertValidationStateResponseType EndGetEipBrowserCertValidationState(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetEipBrowserCertValidationStateResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetEipBrowserCertValidationStateAsync(GetEipBrowserCertValidationStateRequestType GetEipBrowserCertValidationStateRequestArgs) {
            this.GetEipBrowserCertValidationStateAsync(GetEipBrowserCertValidationStateRequestArgs, null);
        }
        
        /// <remarks/>
        public void GetEipBrowserCertValidationStateAsync(GetEipBrowserCertValidationStateRequestType GetEipBrowserCertValidationStateRequestArgs, object userState) {
            if ((this.GetEipBrowserCertValidationStateOperationCompleted == null)) {
                this.GetEipBrowserCertValidationStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEipBrowserCertValidationStateOperationCompleted);
            }
            this.InvokeAsync("GetEipBrowserCertValidationState", new object[] {
                        GetEipBrowserCertValidationStateRequestArgs}, this.GetEipBrowserCertValidationStateOperationCompleted, userState);
        }
        
        private void OnGetEipBrowserCertValidationStateOperationCompleted(object arg) {
            if ((this.GetEipBrowserCertValidationStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEipBrowserCertValidationStateCompleted(this, new GetEipBrowserCertValidationStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/EipConfig/1/SetEipBrowserCertValidationState", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetEipBrowserCertValidationStateResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/EipConfig/1")]
        public SetEipBrowserCertValidationStateResponseType SetEipBrowserCertValidationState([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/EipConfig/1")] SetEipBrowserCertValidationStateRequestType SetEipBrowserCertValidationStateRequestArgs) {
            object[] results = this.Invoke("SetEipBrowserCertValidationState", new object[] {
                        SetEipBrowserCertValidationStateRequestArgs});
            return ((SetEipBrowserCertValidationStateResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetEipBrowserCertValidationState(SetEipBrowserCertValidationStateRequestType SetEipBrowserCertValidationStateRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetEipBrowserCertValidationState", new object[] {
                        SetEipBrowserCertValidationStateRequestArgs}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetEipBrowserCertValidationStateResponseType EndSetEipBrowserCertValidationState(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SetEipBrowserCertValidationStateResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SetEipBrowserCertValidationStateAsync(SetEipBrowserCertValidationStateRequestType SetEipBrowserCertValidationStateRequestArgs) {
            this.SetEipBrowserCertValidationStateAsync(SetEipBrowserCertValidationStateRequestArgs, null);
        }
        
        /// <remarks/>
        public void SetEipBrowserCertValidationStateAsync(SetEipBrowserCertValidationStateRequestType SetEipBrowserCertValidationStateRequestArgs, object userState) {
            if ((this.SetEipBrowserCertValidationStateOperationCompleted == null)) {
                this.SetEipBrowserCertValidationStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEipBrowserCertValidationStateOperationCompleted);
            }
            this.InvokeAsync("SetEipBrowserCertValidationState", new object[] {
                        SetEipBrowserCertValidationStateRequestArgs}, this.SetEipBrowserCertValidationStateOperationCompleted, userState);
        }
        
        private void OnSetEipBrowserCertValidationStateOperationCompleted(object arg) {
            if ((this.SetEipBrowserCertValidationStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEipBrowserCertValidationStateCompleted(this, new SetEipBrowserCertValidationStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/EipConfig/1/GetWebServicesInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("element", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetWebServicesInfoResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/EipConfig/1")]
        public WebServicesInfoElement[] GetWebServicesInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/EipConfig/1")] GetWebServicesInfoRequestType GetWebServicesInfoRequestArgs) {
            object[] results = this.Invoke("GetWebServicesInfo", new object[] {
                        GetWebServicesInfoRequestArgs});
            return ((WebServicesInfoElement[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetWebServicesInfo(GetWebServicesInfoRequestType GetWebServicesInfoRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWebServicesInfo", new object[] {
                        GetWebServicesInfoRequestArgs}, callback, asyncState);
        }
        
        /// <remarks/>
        public WebServicesInfoElement[] EndGetWebServicesInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WebServicesInfoElement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetWebServicesInfoAsync(GetWebServicesInfoRequestType GetWebServicesInfoRequestArgs) {
            this.GetWebServicesInfoAsync(GetWebServicesInfoRequestArgs, null);
        }
        
        /// <remarks/>
        public void GetWebServicesInfoAsync(GetWebServicesInfoRequestType GetWebServicesInfoRequestArgs, object userState) {
            if ((this.GetWebServicesInfoOperationCompleted == null)) {
                this.GetWebServicesInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWebServicesInfoOperationCompleted);
            }
            this.InvokeAsync("GetWebServicesInfo", new object[] {
                        GetWebServicesInfoRequestArgs}, this.GetWebServicesInfoOperationCompleted, userState);
        }
        
        private void OnGetWebServicesInfoOperationCompleted(object arg) {
            if ((this.GetWebServicesInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWebServicesInfoCompleted(this, new GetWebServicesInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/EipConfig/1/SetWebServicesInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetWebServicesInfoResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/EipConfig/1")]
        public SetWebServicesInfoResponseType SetWebServicesInfo([System.Xml.Serialization.XmlArrayItemAttribute("element", IsNullable=false)] [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/EipConfig/1")] WebServicesInfoElement[] SetWebServicesInfoRequestArgs) {
            object[] results = this.Invoke("SetWebServicesInfo", new object[] {
                        SetWebServicesInfoRequestArgs});
            return ((SetWebServicesInfoResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetWebServicesInfo(WebServicesInfoElement[] SetWebServicesInfoRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetWebServicesInfo", new object[] {
                        SetWebServicesInfoRequestArgs}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetWebServicesInfoResponseType EndSetWebServicesInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SetWebServicesInfoResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SetWebServicesInfoAsync(WebServicesInfoElement[] SetWebServicesInfoRequestArgs) {
            this.SetWebServicesInfoAsync(SetWebServicesInfoRequestArgs, null);
        }
        
        /// <remarks/>
        public void SetWebServicesInfoAsync(WebServicesInfoElement[] SetWebServicesInfoRequestArgs, object userState) {
            if ((this.SetWebServicesInfoOperationCompleted == null)) {
                this.SetWebServicesInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetWebServicesInfoOperationCompleted);
            }
            this.InvokeAsync("SetWebServicesInfo", new object[] {
                        SetWebServicesInfoRequestArgs}, this.SetWebServicesInfoOperationCompleted, userState);
        }
        
        private void OnSetWebServicesInfoOperationCompleted(object arg) {
            if ((this.SetWebServicesInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetWebServicesInfoCompleted(this, new SetWebServicesInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
