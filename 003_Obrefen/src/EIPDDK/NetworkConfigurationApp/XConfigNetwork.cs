namespace Obrefen.EIPDDK.NetworkConfigurationApp {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="XConfigNetworkBinding", Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Network/1")]
    public class XConfigNetwork : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private SecurityHeaderType securityField;
        
        private System.Threading.SendOrPostCallback GetInterfaceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProxyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetProxyOperationCompleted;
        
        /// <remarks/>
        public XConfigNetwork() {
            this.Url = "http://localhost/webservices/XConfig-Network/01";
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
        public event GetProxyCompletedEventHandler GetProxyCompleted;
        
        /// <remarks/>
        public event SetProxyCompletedEventHandler SetProxyCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/XConfig-Network/1/GetInterfaceVersion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetInterfaceVersionResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Network/1")]
        public GetInterfaceVersionResponseType GetInterfaceVersion([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Network/1")] GetInterfaceVersionRequestType GetInterfaceVersionRequest) {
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/XConfig-Network/1/GetProxy", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetProxyResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Network/1")]
        public GetProxyResponseType GetProxy([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Network/1")] GetProxyRequestType GetProxyRequest) {
            object[] results = this.Invoke("GetProxy", new object[] {
                        GetProxyRequest});
            return ((GetProxyResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProxy(GetProxyRequestType GetProxyRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProxy", new object[] {
                        GetProxyRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetProxyResponseType EndGetProxy(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetProxyResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetProxyAsync(GetProxyRequestType GetProxyRequest) {
            this.GetProxyAsync(GetProxyRequest, null);
        }
        
        /// <remarks/>
        public void GetProxyAsync(GetProxyRequestType GetProxyRequest, object userState) {
            if ((this.GetProxyOperationCompleted == null)) {
                this.GetProxyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProxyOperationCompleted);
            }
            this.InvokeAsync("GetProxy", new object[] {
                        GetProxyRequest}, this.GetProxyOperationCompleted, userState);
        }
        
        private void OnGetProxyOperationCompleted(object arg) {
            if ((this.GetProxyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProxyCompleted(this, new GetProxyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/XConfig-Network/1/SetProxy", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetProxyResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Network/1")]
        public SetProxyResponseType SetProxy([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/XConfig-Network/1")] SetProxyRequestType SetProxyRequest) {
            object[] results = this.Invoke("SetProxy", new object[] {
                        SetProxyRequest});
            return ((SetProxyResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetProxy(SetProxyRequestType SetProxyRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetProxy", new object[] {
                        SetProxyRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetProxyResponseType EndSetProxy(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SetProxyResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SetProxyAsync(SetProxyRequestType SetProxyRequest) {
            this.SetProxyAsync(SetProxyRequest, null);
        }
        
        /// <remarks/>
        public void SetProxyAsync(SetProxyRequestType SetProxyRequest, object userState) {
            if ((this.SetProxyOperationCompleted == null)) {
                this.SetProxyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetProxyOperationCompleted);
            }
            this.InvokeAsync("SetProxy", new object[] {
                        SetProxyRequest}, this.SetProxyOperationCompleted, userState);
        }
        
        private void OnSetProxyOperationCompleted(object arg) {
            if ((this.SetProxyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetProxyCompleted(this, new SetProxyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
