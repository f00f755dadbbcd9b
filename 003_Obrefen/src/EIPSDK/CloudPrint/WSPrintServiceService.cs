namespace Obrefen.EIPSDK.CloudPrint {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="WSPrintServiceBinding", Namespace="http://xml.namespaces.obrefen.com/enterprise/WS-PrintService/1")]
    public class WSPrintServiceService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback GetInterfaceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitiatePrintJobURLOperationCompleted;
        
        /// <remarks/>
        public WSPrintServiceService() {
            this.Url = "http://localhost/webservices/WS-PrintService/1";
        }
        
        /// <remarks/>
        public event GetInterfaceVersionCompletedEventHandler GetInterfaceVersionCompleted;
        
        /// <remarks/>
        public event InitiatePrintJobURLCompletedEventHandler InitiatePrintJobURLCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/WS-PrintService/1/GetInterfaceVersion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetInterfaceVersionResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/WS-PrintService/1")]
        public GetInterfaceVersionResponseType GetInterfaceVersion([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/WS-PrintService/1")] GetInterfaceVersionRequestType GetInterfaceVersionRequest) {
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/WS-PrintService/1/InitiatePrintJobURL", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("InitiatePrintJobURLResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/WS-PrintService/1")]
        public InitiatePrintJobURLResponseType InitiatePrintJobURL([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/WS-PrintService/1")] InitiatePrintJobURLRequestType InitiatePrintJobURLRequest) {
            object[] results = this.Invoke("InitiatePrintJobURL", new object[] {
                        InitiatePrintJobURLRequest});
            return ((InitiatePrintJobURLResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInitiatePrintJobURL(InitiatePrintJobURLRequestType InitiatePrintJobURLRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InitiatePrintJobURL", new object[] {
                        InitiatePrintJobURLRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public InitiatePrintJobURLResponseType EndInitiatePrintJobURL(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InitiatePrintJobURLResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void InitiatePrintJobURLAsync(InitiatePrintJobURLRequestType InitiatePrintJobURLRequest) {
            this.InitiatePrintJobURLAsync(InitiatePrintJobURLRequest, null);
        }
        
        /// <remarks/>
        public void InitiatePrintJobURLAsync(InitiatePrintJobURLRequestType InitiatePrintJobURLRequest, object userState) {
            if ((this.InitiatePrintJobURLOperationCompleted == null)) {
                this.InitiatePrintJobURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiatePrintJobURLOperationCompleted);
            }
            this.InvokeAsync("InitiatePrintJobURL", new object[] {
                        InitiatePrintJobURLRequest}, this.InitiatePrintJobURLOperationCompleted, userState);
        }
        
        private void OnInitiatePrintJobURLOperationCompleted(object arg) {
            if ((this.InitiatePrintJobURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitiatePrintJobURLCompleted(this, new InitiatePrintJobURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        public string GetWSDLVersion() {
            string version = "1.0.0";
            return version;
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
