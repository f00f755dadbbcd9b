namespace Obrefen.EIPDDK.JobLimitsClient {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/JobLimits/1")]
    public partial class GetInterfaceVersionRequestType {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/JobLimits/1")]
    public partial class JobApprovalUpdateResponseType {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/JobLimits/1")]
    public partial class JobApprovalUpdateRequestType {
        
        private string jobLimitsSchema_JobApprovalUpdateRequestPayloadField;
        
        /// <remarks/>
        public string JobLimitsSchema_JobApprovalUpdateRequestPayload {
            get {
                return this.jobLimitsSchema_JobApprovalUpdateRequestPayloadField;
            }
            set {
                this.jobLimitsSchema_JobApprovalUpdateRequestPayloadField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/JobLimits/1")]
    public partial class InterfaceVersionType {
        
        private short majorVersionField;
        
        private short minorVersionField;
        
        private short revisionField;
        
        /// <remarks/>
        public short MajorVersion {
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
            }
        }
        
        /// <remarks/>
        public short MinorVersion {
            get {
                return this.minorVersionField;
            }
            set {
                this.minorVersionField = value;
            }
        }
        
        /// <remarks/>
        public short Revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/JobLimits/1")]
    public partial class GetInterfaceVersionResponseType {
        
        private InterfaceVersionType versionField;
        
        /// <remarks/>
        public InterfaceVersionType Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="JobLimits", Namespace="http://www.obrefen.com/webservices/JobLimits/1")]
    public partial class JobLimitsService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback GetInterfaceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInterfaceVersionClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback JobApprovalUpdateOperationCompleted;
        
        [WebMethod]
        public String GetWSDLVersion()
        {
            string version = "1.0.9";
            return version;
        }

        /// <remarks/>
        public JobLimitsService() {
            this.Url = "http://obrefen-device-address/webservices/JobLimits/1";
        }
        
        /// <remarks/>
        public event GetInterfaceVersionCompletedEventHandler GetInterfaceVersionCompleted;
        
        /// <remarks/>
        public event GetInterfaceVersionClientCompletedEventHandler GetInterfaceVersionClientCompleted;
        
        /// <remarks/>
        public event JobApprovalUpdateCompletedEventHandler JobApprovalUpdateCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/JobLimits/1/GetInterfaceVersion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetInterfaceVersionResponse", Namespace="http://www.obrefen.com/webservices/JobLimits/1")]
        public GetInterfaceVersionResponseType GetInterfaceVersion([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/JobLimits/1")] GetInterfaceVersionRequestType GetInterfaceVersionRequest) {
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/JobLimits/1/GetInterfaceVersionClient" +
            "", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetInterfaceVersionClientResponse", Namespace="http://www.obrefen.com/webservices/JobLimits/1")]
        public GetInterfaceVersionResponseType GetInterfaceVersionClient([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/JobLimits/1")] GetInterfaceVersionRequestType GetInterfaceVersionClientRequest) {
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/JobLimits/1/JobApprovalUpdate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("JobApprovalUpdateResponse", Namespace="http://www.obrefen.com/webservices/JobLimits/1")]
        public JobApprovalUpdateResponseType JobApprovalUpdate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/JobLimits/1")] JobApprovalUpdateRequestType JobApprovalUpdateRequest) {
            object[] results = this.Invoke("JobApprovalUpdate", new object[] {
                        JobApprovalUpdateRequest});
            return ((JobApprovalUpdateResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJobApprovalUpdate(JobApprovalUpdateRequestType JobApprovalUpdateRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JobApprovalUpdate", new object[] {
                        JobApprovalUpdateRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public JobApprovalUpdateResponseType EndJobApprovalUpdate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobApprovalUpdateResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void JobApprovalUpdateAsync(JobApprovalUpdateRequestType JobApprovalUpdateRequest) {
            this.JobApprovalUpdateAsync(JobApprovalUpdateRequest, null);
        }
        
        /// <remarks/>
        public void JobApprovalUpdateAsync(JobApprovalUpdateRequestType JobApprovalUpdateRequest, object userState) {
            if ((this.JobApprovalUpdateOperationCompleted == null)) {
                this.JobApprovalUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJobApprovalUpdateOperationCompleted);
            }
            this.InvokeAsync("JobApprovalUpdate", new object[] {
                        JobApprovalUpdateRequest}, this.JobApprovalUpdateOperationCompleted, userState);
        }
        
        private void OnJobApprovalUpdateOperationCompleted(object arg) {
            if ((this.JobApprovalUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JobApprovalUpdateCompleted(this, new JobApprovalUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
