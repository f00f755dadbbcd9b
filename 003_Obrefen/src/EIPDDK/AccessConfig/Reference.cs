namespace Obrefen.EIPDDK.AccessConfig {
    using System;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Diagnostics;
    using System.Xml;
    using Microsoft.Web.Services3;
    using System.Xml.Schema;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AccessConfig", Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class AccessConfigService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback GetInterfaceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccessConfigInfoOperationCompleted;

		private SecurityHeaderType securityField;
        
        private System.Threading.SendOrPostCallback SetAccessConfigInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountingMethodConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAccountingMethodConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccessConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAccessConfigurationOperationCompleted;

        /// <remarks/>
        public AccessConfigService() {
            this.Url = "http://localhost/webservices/office/accessconfig/1";
        }

        /// <remarks/>
        public event GetInterfaceVersionCompletedEventHandler GetInterfaceVersionCompleted;
        
        /// <remarks/>
        public event GetAccessConfigInfoCompletedEventHandler GetAccessConfigInfoCompleted;
        
        /// <remarks/>
        public event SetAccessConfigInfoCompletedEventHandler SetAccessConfigInfoCompleted;
        
        /// <remarks/>
        public event GetAccountingMethodConfigurationCompletedEventHandler GetAccountingMethodConfigurationCompleted;
        
        /// <remarks/>
        public event SetAccountingMethodConfigurationCompletedEventHandler SetAccountingMethodConfigurationCompleted;
        
        /// <remarks/>
        public event GetAccessConfigurationCompletedEventHandler GetAccessConfigurationCompleted;
        
        /// <remarks/>
        public event SetAccessConfigurationCompletedEventHandler SetAccessConfigurationCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("InterfaceVersion", Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
        public InterfaceVersion GetInterfaceVersion([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")] GetInterfaceVersionRequest GetInterfaceVersionRequest) {
            object[] results = this.Invoke("GetInterfaceVersion", new object[] {
                        GetInterfaceVersionRequest});
            return ((InterfaceVersion)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetInterfaceVersion(GetInterfaceVersionRequest GetInterfaceVersionRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInterfaceVersion", new object[] {
                        GetInterfaceVersionRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public InterfaceVersion EndGetInterfaceVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InterfaceVersion)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAccessConfigInfoResponse", Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("element", IsNullable=false)]
        public GetAccessConfigInfoResponseElement[] GetAccessConfigInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")] GetAccessConfigInfoRequest GetAccessConfigInfoRequest) {
            object[] results = this.Invoke("GetAccessConfigInfo", new object[] {
                        GetAccessConfigInfoRequest});
            return ((GetAccessConfigInfoResponseElement[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAccessConfigInfo(GetAccessConfigInfoRequest GetAccessConfigInfoRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAccessConfigInfo", new object[] {
                        GetAccessConfigInfoRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetAccessConfigInfoResponseElement[] EndGetAccessConfigInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetAccessConfigInfoResponseElement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAccessConfigInfoAsync(GetAccessConfigInfoRequest GetAccessConfigInfoRequest) {
            this.GetAccessConfigInfoAsync(GetAccessConfigInfoRequest, null);
        }
        
        /// <remarks/>
        public void GetAccessConfigInfoAsync(GetAccessConfigInfoRequest GetAccessConfigInfoRequest, object userState) {
            if ((this.GetAccessConfigInfoOperationCompleted == null)) {
                this.GetAccessConfigInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccessConfigInfoOperationCompleted);
            }
            this.InvokeAsync("GetAccessConfigInfo", new object[] {
                        GetAccessConfigInfoRequest}, this.GetAccessConfigInfoOperationCompleted, userState);
        }
        
        private void OnGetAccessConfigInfoOperationCompleted(object arg) {
            if ((this.GetAccessConfigInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAccessConfigInfoCompleted(this, new GetAccessConfigInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        public string GetWSDLVersion() {
            string version = "1.3.3";
            return version;
        }

		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoidResponse", Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
        public VoidResponse SetAccessConfigInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")] SetAccessConfigInfoRequest SetAccessConfigInfoRequest) {
            object[] results = this.Invoke("SetAccessConfigInfo", new object[] {
                        SetAccessConfigInfoRequest});
            return ((VoidResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetAccessConfigInfo(SetAccessConfigInfoRequest SetAccessConfigInfoRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetAccessConfigInfo", new object[] {
                        SetAccessConfigInfoRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public VoidResponse EndSetAccessConfigInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VoidResponse)(results[0]));
        }
        
        /// <remarks/>
        public void SetAccessConfigInfoAsync(SetAccessConfigInfoRequest SetAccessConfigInfoRequest) {
            this.SetAccessConfigInfoAsync(SetAccessConfigInfoRequest, null);
        }
        
        /// <remarks/>
        public void SetAccessConfigInfoAsync(SetAccessConfigInfoRequest SetAccessConfigInfoRequest, object userState) {
            if ((this.SetAccessConfigInfoOperationCompleted == null)) {
                this.SetAccessConfigInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAccessConfigInfoOperationCompleted);
            }
            this.InvokeAsync("SetAccessConfigInfo", new object[] {
                        SetAccessConfigInfoRequest}, this.SetAccessConfigInfoOperationCompleted, userState);
        }
        
        private void OnSetAccessConfigInfoOperationCompleted(object arg) {
            if ((this.SetAccessConfigInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetAccessConfigInfoCompleted(this, new SetAccessConfigInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/webservices/office/accessconfig/1/GetAccountingMethodConfiguration" +
            "", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAccountingMethodConfigurationResponse", Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
        public GetAccountingMethodConfigurationResponseType GetAccountingMethodConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")] VoidRequest VoidRequest) {
            object[] results = this.Invoke("GetAccountingMethodConfiguration", new object[] {
                        VoidRequest});
            return ((GetAccountingMethodConfigurationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAccountingMethodConfiguration(VoidRequest VoidRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAccountingMethodConfiguration", new object[] {
                        VoidRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetAccountingMethodConfigurationResponseType EndGetAccountingMethodConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetAccountingMethodConfigurationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetAccountingMethodConfigurationAsync(VoidRequest VoidRequest) {
            this.GetAccountingMethodConfigurationAsync(VoidRequest, null);
        }
        
        /// <remarks/>
        public void GetAccountingMethodConfigurationAsync(VoidRequest VoidRequest, object userState) {
            if ((this.GetAccountingMethodConfigurationOperationCompleted == null)) {
                this.GetAccountingMethodConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountingMethodConfigurationOperationCompleted);
            }
            this.InvokeAsync("GetAccountingMethodConfiguration", new object[] {
                        VoidRequest}, this.GetAccountingMethodConfigurationOperationCompleted, userState);
        }
        
        private void OnGetAccountingMethodConfigurationOperationCompleted(object arg) {
            if ((this.GetAccountingMethodConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAccountingMethodConfigurationCompleted(this, new GetAccountingMethodConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/webservices/office/accessconfig/1/SetAccountingMethodConfigurat" +
            "ion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoidResponse", Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
        public VoidResponse SetAccountingMethodConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")] SetAccountingMethodConfigurationRequestType SetAccountingMethodConfigurationRequest) {
            object[] results = this.Invoke("SetAccountingMethodConfiguration", new object[] {
                        SetAccountingMethodConfigurationRequest});
            return ((VoidResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetAccountingMethodConfiguration(SetAccountingMethodConfigurationRequestType SetAccountingMethodConfigurationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetAccountingMethodConfiguration", new object[] {
                        SetAccountingMethodConfigurationRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public VoidResponse EndSetAccountingMethodConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VoidResponse)(results[0]));
        }
        
        /// <remarks/>
        public void SetAccountingMethodConfigurationAsync(SetAccountingMethodConfigurationRequestType SetAccountingMethodConfigurationRequest) {
            this.SetAccountingMethodConfigurationAsync(SetAccountingMethodConfigurationRequest, null);
        }
        
        /// <remarks/>
        public void SetAccountingMethodConfigurationAsync(SetAccountingMethodConfigurationRequestType SetAccountingMethodConfigurationRequest, object userState) {
            if ((this.SetAccountingMethodConfigurationOperationCompleted == null)) {
                this.SetAccountingMethodConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAccountingMethodConfigurationOperationCompleted);
            }
            this.InvokeAsync("SetAccountingMethodConfiguration", new object[] {
                        SetAccountingMethodConfigurationRequest}, this.SetAccountingMethodConfigurationOperationCompleted, userState);
        }
        
        private void OnSetAccountingMethodConfigurationOperationCompleted(object arg) {
            if ((this.SetAccountingMethodConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetAccountingMethodConfigurationCompleted(this, new SetAccountingMethodConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/webservices/office/accessconfig/1/GetAccessConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAccessConfigurationResponse", Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
        public GetAccessConfigurationResponseType GetAccessConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")] VoidRequest GetAccessConfigurationVoidRequest) {
            object[] results = this.Invoke("GetAccessConfiguration", new object[] {
                        GetAccessConfigurationVoidRequest});
            return ((GetAccessConfigurationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAccessConfiguration(VoidRequest GetAccessConfigurationVoidRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAccessConfiguration", new object[] {
                        GetAccessConfigurationVoidRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetAccessConfigurationResponseType EndGetAccessConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetAccessConfigurationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetAccessConfigurationAsync(VoidRequest GetAccessConfigurationVoidRequest) {
            this.GetAccessConfigurationAsync(GetAccessConfigurationVoidRequest, null);
        }
        
        /// <remarks/>
        public void GetAccessConfigurationAsync(VoidRequest GetAccessConfigurationVoidRequest, object userState) {
            if ((this.GetAccessConfigurationOperationCompleted == null)) {
                this.GetAccessConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccessConfigurationOperationCompleted);
            }
            this.InvokeAsync("GetAccessConfiguration", new object[] {
                        GetAccessConfigurationVoidRequest}, this.GetAccessConfigurationOperationCompleted, userState);
        }
        
        private void OnGetAccessConfigurationOperationCompleted(object arg) {
            if ((this.GetAccessConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAccessConfigurationCompleted(this, new GetAccessConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrefen.com/webservices/office/accessconfig/1/SetAccessConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoidResponse", Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
        public VoidResponse SetAccessConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")] SetAccessConfigurationRequestType SetAccessConfigurationRequest) {
            object[] results = this.Invoke("SetAccessConfiguration", new object[] {
                        SetAccessConfigurationRequest});
            return ((VoidResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetAccessConfiguration(SetAccessConfigurationRequestType SetAccessConfigurationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetAccessConfiguration", new object[] {
                        SetAccessConfigurationRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public VoidResponse EndSetAccessConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VoidResponse)(results[0]));
        }
        
        /// <remarks/>
        public void SetAccessConfigurationAsync(SetAccessConfigurationRequestType SetAccessConfigurationRequest) {
            this.SetAccessConfigurationAsync(SetAccessConfigurationRequest, null);
        }
        
        /// <remarks/>
        public void SetAccessConfigurationAsync(SetAccessConfigurationRequestType SetAccessConfigurationRequest, object userState) {
            if ((this.SetAccessConfigurationOperationCompleted == null)) {
                this.SetAccessConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAccessConfigurationOperationCompleted);
            }
            this.InvokeAsync("SetAccessConfiguration", new object[] {
                        SetAccessConfigurationRequest}, this.SetAccessConfigurationOperationCompleted, userState);
        }
        
        private void OnSetAccessConfigurationOperationCompleted(object arg) {
            if ((this.SetAccessConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetAccessConfigurationCompleted(this, new SetAccessConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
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

    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("Security", Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xs" +
        "d", IsNullable=false)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [Serializable]
    public class SecurityHeaderType : System.Web.Services.Protocols.SoapHeader {
        
        private System.Xml.XmlElement[] anyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [Serializable]
    public class SetAccessConfigurationRequestType {
        
        private string accessConfig_AccessConfigurationPayloadField;
        
        /// <remarks/>
        public string AccessConfig_AccessConfigurationPayload {
            get {
                return this.accessConfig_AccessConfigurationPayloadField;
            }
            set {
                this.accessConfig_AccessConfigurationPayloadField = value;
            }
        }
    }

}
