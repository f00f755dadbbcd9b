namespace Obrefen.EIPDDK.ScanServiceV2 {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="ScanServiceBinding", Namespace="http://xml.namespaces.obrefen.com/enterprise/ScanService/2")]
    public class ScanService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback GetInterfaceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitiateScanJobWithTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitiateScanJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetImageFileOperationCompleted;
        
        /// <remarks/>
        public ScanService() {
            this.Url = "http://localhost/webservices/ScanService/2";
        }
        
        /// <remarks/>
        public event GetInterfaceVersionCompletedEventHandler GetInterfaceVersionCompleted;
        
        /// <remarks/>
        public event InitiateScanJobWithTemplateCompletedEventHandler InitiateScanJobWithTemplateCompleted;
        
        /// <remarks/>
        public event InitiateScanJobCompletedEventHandler InitiateScanJobCompleted;
        
        /// <remarks/>
        public event GetImageFileCompletedEventHandler GetImageFileCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/ScanService/2/GetInterfaceVersion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetInterfaceVersionResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/ScanService/2")]
        public GetInterfaceVersionResponseType GetInterfaceVersion([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/ScanService/2")] GetInterfaceVersionRequest GetInterfaceVersionRequest) {
            object[] results = this.Invoke("GetInterfaceVersion", new object[] {
                        GetInterfaceVersionRequest});
            return ((GetInterfaceVersionResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetInterfaceVersion(GetInterfaceVersionRequest GetInterfaceVersionRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInterfaceVersion", new object[] {
                        GetInterfaceVersionRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetInterfaceVersionResponseType EndGetInterfaceVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetInterfaceVersionResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetInterfaceVersionAsync(GetInterfaceVersionRequest GetInterfaceVersionRequest) {
            this.GetInterfaceVersionAsync(GetInterfaceVersionRequest, null);
        }
        
        /// <remarks/>
        public void GetInterfaceVersionAsync(GetInterfaceVersionRequest GetInterfaceVersionRequest, object userState) {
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/ScanService/2/InitiateScanJobWithTemplate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("InitiateScanWithTemplateResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/ScanService/2")]
        public InitiateScanResponseType InitiateScanJobWithTemplate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/ScanService/2")] InitiateScanWithTemplateRequest InitiateScanWithTemplateRequest) {
            object[] results = this.Invoke("InitiateScanJobWithTemplate", new object[] {
                        InitiateScanWithTemplateRequest});
            return ((InitiateScanResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInitiateScanJobWithTemplate(InitiateScanWithTemplateRequest InitiateScanWithTemplateRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InitiateScanJobWithTemplate", new object[] {
                        InitiateScanWithTemplateRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public InitiateScanResponseType EndInitiateScanJobWithTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InitiateScanResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void InitiateScanJobWithTemplateAsync(InitiateScanWithTemplateRequest InitiateScanWithTemplateRequest) {
            this.InitiateScanJobWithTemplateAsync(InitiateScanWithTemplateRequest, null);
        }
        
        /// <remarks/>
        public void InitiateScanJobWithTemplateAsync(InitiateScanWithTemplateRequest InitiateScanWithTemplateRequest, object userState) {
            if ((this.InitiateScanJobWithTemplateOperationCompleted == null)) {
                this.InitiateScanJobWithTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateScanJobWithTemplateOperationCompleted);
            }
            this.InvokeAsync("InitiateScanJobWithTemplate", new object[] {
                        InitiateScanWithTemplateRequest}, this.InitiateScanJobWithTemplateOperationCompleted, userState);
        }
        
        private void OnInitiateScanJobWithTemplateOperationCompleted(object arg) {
            if ((this.InitiateScanJobWithTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitiateScanJobWithTemplateCompleted(this, new InitiateScanJobWithTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/ScanService/2/InitiateScanJob", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("InitiateScanWithTicketResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/ScanService/2")]
        public InitiateScanResponseType InitiateScanJob([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/ScanService/2")] InitiateScanWithTicketRequest InitiateScanWithTicketRequest) {
            object[] results = this.Invoke("InitiateScanJob", new object[] {
                        InitiateScanWithTicketRequest});
            return ((InitiateScanResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInitiateScanJob(InitiateScanWithTicketRequest InitiateScanWithTicketRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InitiateScanJob", new object[] {
                        InitiateScanWithTicketRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public InitiateScanResponseType EndInitiateScanJob(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InitiateScanResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void InitiateScanJobAsync(InitiateScanWithTicketRequest InitiateScanWithTicketRequest) {
            this.InitiateScanJobAsync(InitiateScanWithTicketRequest, null);
        }
        
        /// <remarks/>
        public void InitiateScanJobAsync(InitiateScanWithTicketRequest InitiateScanWithTicketRequest, object userState) {
            if ((this.InitiateScanJobOperationCompleted == null)) {
                this.InitiateScanJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateScanJobOperationCompleted);
            }
            this.InvokeAsync("InitiateScanJob", new object[] {
                        InitiateScanWithTicketRequest}, this.InitiateScanJobOperationCompleted, userState);
        }
        
        private void OnInitiateScanJobOperationCompleted(object arg) {
            if ((this.InitiateScanJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitiateScanJobCompleted(this, new InitiateScanJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/ScanService/2/GetImageFile", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetImageFileResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/ScanService/2")]
        public GetImageFileResponse GetImageFile([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/ScanService/2")] GetImageFileRequest GetImageFileRequest) {
            object[] results = this.Invoke("GetImageFile", new object[] {
                        GetImageFileRequest});
            return ((GetImageFileResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetImageFile(GetImageFileRequest GetImageFileRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetImageFile", new object[] {
                        GetImageFileRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetImageFileResponse EndGetImageFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetImageFileResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetImageFileAsync(GetImageFileRequest GetImageFileRequest) {
            this.GetImageFileAsync(GetImageFileRequest, null);
        }
        
        /// <remarks/>
        public void GetImageFileAsync(GetImageFileRequest GetImageFileRequest, object userState) {
            if ((this.GetImageFileOperationCompleted == null)) {
                this.GetImageFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetImageFileOperationCompleted);
            }
            this.InvokeAsync("GetImageFile", new object[] {
                        GetImageFileRequest}, this.GetImageFileOperationCompleted, userState);
        }
        
        private void OnGetImageFileOperationCompleted(object arg) {
            if ((this.GetImageFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetImageFileCompleted(this, new GetImageFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        public string GetWSDLVersion() {
            string version = "2.0.0";
            return version;
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
