namespace Obrefen.ScanTemplateManagementClient.XrxTemplateManagementService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using DraveLio;
    using DraveLio.Template;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="XrxTemplateRepositorySoapBinding", Namespace="http://www.obrefen.com/webservices/office/template_management/1/")]
    public class XrxTemplateManagementService : TALRIRAClientProtocol {
        
        private System.Threading.SendOrPostCallback ListTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PutTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReplaceTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDefaultTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReplaceDefaultTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback RestoreDefaultTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInterfaceVersionOperationCompleted;
        
        public XrxTemplateManagementService() {
            this.Url = "http://localhost/webservices/office/template_management/1/";
        }
        
        public event ListTemplatesCompletedEventHandler ListTemplatesCompleted;
        
        public event GetTemplateCompletedEventHandler GetTemplateCompleted;
        
        public event PutTemplateCompletedEventHandler PutTemplateCompleted;
        
        public event ReplaceTemplateCompletedEventHandler ReplaceTemplateCompleted;
        
        public event DeleteTemplateCompletedEventHandler DeleteTemplateCompleted;
        
        public event GetDefaultTemplateCompletedEventHandler GetDefaultTemplateCompleted;
        
        public event ReplaceDefaultTemplateCompletedEventHandler ReplaceDefaultTemplateCompleted;
        
        public event RestoreDefaultTemplateCompletedEventHandler RestoreDefaultTemplateCompleted;
        
        public event GetInterfaceVersionCompletedEventHandler GetInterfaceVersionCompleted;
        
        [System.Web.Services.WebMethodAttribute()]
        public string GetWSDLVersion() {
            string retVal = "1.1.1";
            return (retVal);
        }
        
        [TraceExtension]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ListTemplates", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("TemplateEntries", Namespace="http://www.obrefen.com/webservices/office/template_management/1/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TemplateEntry[] ListTemplates([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/template_management/1/")] ListTemplatesRequest ListTemplatesRequest) {
            object[] results = this.Invoke("ListTemplates", new object[] {
                        ListTemplatesRequest});
            return ((TemplateEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginListTemplates(ListTemplatesRequest ListTemplatesRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListTemplates", new object[] {
                        ListTemplatesRequest}, callback, asyncState);
        }
        
        public TemplateEntry[] EndListTemplates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TemplateEntry[])(results[0]));
        }
        
        public void ListTemplatesAsync(ListTemplatesRequest ListTemplatesRequest) {
            this.ListTemplatesAsync(ListTemplatesRequest, null);
        }
        
        public void ListTemplatesAsync(ListTemplatesRequest ListTemplatesRequest, object userState) {
            if ((this.ListTemplatesOperationCompleted == null)) {
                this.ListTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListTemplatesOperationCompleted);
            }
            this.InvokeAsync("ListTemplates", new object[] {
                        ListTemplatesRequest}, this.ListTemplatesOperationCompleted, userState);
        }
        
        private void OnListTemplatesOperationCompleted(object arg) {
            if ((this.ListTemplatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListTemplatesCompleted(this, new ListTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [TraceExtension]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetTemplate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetTemplateResponse", Namespace="http://www.obrefen.com/webservices/office/template_management/1/")]
        public GetTemplateResponse GetTemplate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/template_management/1/")] GetTemplateRequest GetTemplateRequest) {
            object[] results = this.Invoke("GetTemplate", new object[] {
                        GetTemplateRequest});
            return ((GetTemplateResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTemplate(GetTemplateRequest GetTemplateRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTemplate", new object[] {
                        GetTemplateRequest}, callback, asyncState);
        }
        
        public GetTemplateResponse EndGetTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetTemplateResponse)(results[0]));
        }
        
        public void GetTemplateAsync(GetTemplateRequest GetTemplateRequest) {
            this.GetTemplateAsync(GetTemplateRequest, null);
        }
        
        public void GetTemplateAsync(GetTemplateRequest GetTemplateRequest, object userState) {
            if ((this.GetTemplateOperationCompleted == null)) {
                this.GetTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTemplateOperationCompleted);
            }
            this.InvokeAsync("GetTemplate", new object[] {
                        GetTemplateRequest}, this.GetTemplateOperationCompleted, userState);
        }
        
        private void OnGetTemplateOperationCompleted(object arg) {
            if ((this.GetTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTemplateCompleted(this, new GetTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [TraceExtension]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PutTemplate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ChecksumResponse", Namespace="http://www.obrefen.com/webservices/office/template_management/1/")]
        public ChecksumResponse PutTemplate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/template_management/1/")] PutTemplateRequest PutTemplateRequest) {
            object[] results = this.Invoke("PutTemplate", new object[] {
                        PutTemplateRequest});
            return ((ChecksumResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginPutTemplate(PutTemplateRequest PutTemplateRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PutTemplate", new object[] {
                        PutTemplateRequest}, callback, asyncState);
        }
        
        public ChecksumResponse EndPutTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChecksumResponse)(results[0]));
        }
        
        public void PutTemplateAsync(PutTemplateRequest PutTemplateRequest) {
            this.PutTemplateAsync(PutTemplateRequest, null);
        }
        
        public void PutTemplateAsync(PutTemplateRequest PutTemplateRequest, object userState) {
            if ((this.PutTemplateOperationCompleted == null)) {
                this.PutTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPutTemplateOperationCompleted);
            }
            this.InvokeAsync("PutTemplate", new object[] {
                        PutTemplateRequest}, this.PutTemplateOperationCompleted, userState);
        }
        
        private void OnPutTemplateOperationCompleted(object arg) {
            if ((this.PutTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PutTemplateCompleted(this, new PutTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [TraceExtension]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ReplaceTemplate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ChecksumResponse", Namespace="http://www.obrefen.com/webservices/office/template_management/1/")]
        public ChecksumResponse ReplaceTemplate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/template_management/1/")] ReplaceTemplateRequest ReplaceTemplateRequest) {
            object[] results = this.Invoke("ReplaceTemplate", new object[] {
                        ReplaceTemplateRequest});
            return ((ChecksumResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginReplaceTemplate(ReplaceTemplateRequest ReplaceTemplateRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReplaceTemplate", new object[] {
                        ReplaceTemplateRequest}, callback, asyncState);
        }
        
        public ChecksumResponse EndReplaceTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChecksumResponse)(results[0]));
        }
        
        public void ReplaceTemplateAsync(ReplaceTemplateRequest ReplaceTemplateRequest) {
            this.ReplaceTemplateAsync(ReplaceTemplateRequest, null);
        }
        
        public void ReplaceTemplateAsync(ReplaceTemplateRequest ReplaceTemplateRequest, object userState) {
            if ((this.ReplaceTemplateOperationCompleted == null)) {
                this.ReplaceTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplaceTemplateOperationCompleted);
            }
            this.InvokeAsync("ReplaceTemplate", new object[] {
                        ReplaceTemplateRequest}, this.ReplaceTemplateOperationCompleted, userState);
        }
        
        private void OnReplaceTemplateOperationCompleted(object arg) {
            if ((this.ReplaceTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReplaceTemplateCompleted(this, new ReplaceTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [TraceExtension]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#DeleteTemplate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoidResponse", Namespace="http://www.obrefen.com/webservices/office/template_management/1/")]
        public VoidResponse DeleteTemplate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/template_management/1/")] DeleteTemplateRequest DeleteTemplateRequest) {
            object[] results = this.Invoke("DeleteTemplate", new object[] {
                        DeleteTemplateRequest});
            return ((VoidResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteTemplate(DeleteTemplateRequest DeleteTemplateRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTemplate", new object[] {
                        DeleteTemplateRequest}, callback, asyncState);
        }
        
        public VoidResponse EndDeleteTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VoidResponse)(results[0]));
        }
        
        public void DeleteTemplateAsync(DeleteTemplateRequest DeleteTemplateRequest) {
            this.DeleteTemplateAsync(DeleteTemplateRequest, null);
        }
        
        public void DeleteTemplateAsync(DeleteTemplateRequest DeleteTemplateRequest, object userState) {
            if ((this.DeleteTemplateOperationCompleted == null)) {
                this.DeleteTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTemplateOperationCompleted);
            }
            this.InvokeAsync("DeleteTemplate", new object[] {
                        DeleteTemplateRequest}, this.DeleteTemplateOperationCompleted, userState);
        }
        
        private void OnDeleteTemplateOperationCompleted(object arg) {
            if ((this.DeleteTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTemplateCompleted(this, new DeleteTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [TraceExtension]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetDefaultTemplate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetTemplateResponse", Namespace="http://www.obrefen.com/webservices/office/template_management/1/")]
        public GetTemplateResponse GetDefaultTemplate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/template_management/1/")] GetDefaultTemplateRequest GetDefaultTemplateRequest) {
            object[] results = this.Invoke("GetDefaultTemplate", new object[] {
                        GetDefaultTemplateRequest});
            return ((GetTemplateResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDefaultTemplate(GetDefaultTemplateRequest GetDefaultTemplateRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDefaultTemplate", new object[] {
                        GetDefaultTemplateRequest}, callback, asyncState);
        }
        
        public GetTemplateResponse EndGetDefaultTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetTemplateResponse)(results[0]));
        }
        
        public void GetDefaultTemplateAsync(GetDefaultTemplateRequest GetDefaultTemplateRequest) {
            this.GetDefaultTemplateAsync(GetDefaultTemplateRequest, null);
        }
        
        public void GetDefaultTemplateAsync(GetDefaultTemplateRequest GetDefaultTemplateRequest, object userState) {
            if ((this.GetDefaultTemplateOperationCompleted == null)) {
                this.GetDefaultTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDefaultTemplateOperationCompleted);
            }
            this.InvokeAsync("GetDefaultTemplate", new object[] {
                        GetDefaultTemplateRequest}, this.GetDefaultTemplateOperationCompleted, userState);
        }
        
        private void OnGetDefaultTemplateOperationCompleted(object arg) {
            if ((this.GetDefaultTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDefaultTemplateCompleted(this, new GetDefaultTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [TraceExtension]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ReplaceDefaultTemplate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ChecksumResponse", Namespace="http://www.obrefen.com/webservices/office/template_management/1/")]
        public ChecksumResponse ReplaceDefaultTemplate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/template_management/1/")] ReplaceDefaultTemplateRequest ReplaceDefaultTemplateRequest) {
            object[] results = this.Invoke("ReplaceDefaultTemplate", new object[] {
                        ReplaceDefaultTemplateRequest});
            return ((ChecksumResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginReplaceDefaultTemplate(ReplaceDefaultTemplateRequest ReplaceDefaultTemplateRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReplaceDefaultTemplate", new object[] {
                        ReplaceDefaultTemplateRequest}, callback, asyncState);
        }
        
        public ChecksumResponse EndReplaceDefaultTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChecksumResponse)(results[0]));
        }
        
        public void ReplaceDefaultTemplateAsync(ReplaceDefaultTemplateRequest ReplaceDefaultTemplateRequest) {
            this.ReplaceDefaultTemplateAsync(ReplaceDefaultTemplateRequest, null);
        }
        
        public void ReplaceDefaultTemplateAsync(ReplaceDefaultTemplateRequest ReplaceDefaultTemplateRequest, object userState) {
            if ((this.ReplaceDefaultTemplateOperationCompleted == null)) {
                this.ReplaceDefaultTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplaceDefaultTemplateOperationCompleted);
            }
            this.InvokeAsync("ReplaceDefaultTemplate", new object[] {
                        ReplaceDefaultTemplateRequest}, this.ReplaceDefaultTemplateOperationCompleted, userState);
        }
        
        private void OnReplaceDefaultTemplateOperationCompleted(object arg) {
            if ((this.ReplaceDefaultTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReplaceDefaultTemplateCompleted(this, new ReplaceDefaultTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [TraceExtension]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#RestoreDefaultTemplate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ChecksumResponse", Namespace="http://www.obrefen.com/webservices/office/template_management/1/")]
        public ChecksumResponse RestoreDefaultTemplate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/template_management/1/")] RestoreDefaultTemplateRequest RestoreDefaultTemplateRequest) {
            object[] results = this.Invoke("RestoreDefaultTemplate", new object[] {
                        RestoreDefaultTemplateRequest});
            return ((ChecksumResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginRestoreDefaultTemplate(RestoreDefaultTemplateRequest RestoreDefaultTemplateRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RestoreDefaultTemplate", new object[] {
                        RestoreDefaultTemplateRequest}, callback, asyncState);
        }
        
        public ChecksumResponse EndRestoreDefaultTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChecksumResponse)(results[0]));
        }
        
        public void RestoreDefaultTemplateAsync(RestoreDefaultTemplateRequest RestoreDefaultTemplateRequest) {
            this.RestoreDefaultTemplateAsync(RestoreDefaultTemplateRequest, null);
        }
        
        public void RestoreDefaultTemplateAsync(RestoreDefaultTemplateRequest RestoreDefaultTemplateRequest, object userState) {
            if ((this.RestoreDefaultTemplateOperationCompleted == null)) {
                this.RestoreDefaultTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestoreDefaultTemplateOperationCompleted);
            }
            this.InvokeAsync("RestoreDefaultTemplate", new object[] {
                        RestoreDefaultTemplateRequest}, this.RestoreDefaultTemplateOperationCompleted, userState);
        }
        
        private void OnRestoreDefaultTemplateOperationCompleted(object arg) {
            if ((this.RestoreDefaultTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RestoreDefaultTemplateCompleted(this, new RestoreDefaultTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [TraceExtension]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetInterfaceVersion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("InterfaceVersion", Namespace="http://www.obrefen.com/webservices/office/template_management/1/")]
        public InterfaceVersion GetInterfaceVersion([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/template_management/1/")] GetInterfaceVersionRequest GetInterfaceVersionRequest) {
            object[] results = this.Invoke("GetInterfaceVersion", new object[] {
                        GetInterfaceVersionRequest});
            return ((InterfaceVersion)(results[0]));
        }
        
        public System.IAsyncResult BeginGetInterfaceVersion(GetInterfaceVersionRequest GetInterfaceVersionRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInterfaceVersion", new object[] {
                        GetInterfaceVersionRequest}, callback, asyncState);
        }
        
        public InterfaceVersion EndGetInterfaceVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InterfaceVersion)(results[0]));
        }
        
        public void GetInterfaceVersionAsync(GetInterfaceVersionRequest GetInterfaceVersionRequest) {
            this.GetInterfaceVersionAsync(GetInterfaceVersionRequest, null);
        }
        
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
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
