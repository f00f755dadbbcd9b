namespace Obrefen.EIPDDK.Session {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.Web.Services3;
    using Microsoft.Web.Services3.Design;
    using Microsoft.Web.Services3.Messaging;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CUISessionInformation", Namespace="http://www.obrefen.com/webservices/office/cuisession/1")]
    public class CUISessionInformation : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback SetSessionParametersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSessionInformationOperationCompleted;
        
        private SetSessionParametersCompletedEventHandler SetSessionParametersCompletedEvent;
        
        private GetSessionInformationCompletedEventHandler GetSessionInformationCompletedEvent;
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        public string GetWSDLVersion() {
            string result = "1.1.1";
            return result;
        }
        
        /// <remarks/>
        public CUISessionInformation() {
            this.Url = "http://localhost/webservices/office/cuisession/1";
        }
        
        /// <remarks/>
        public event SetSessionParametersCompletedEventHandler SetSessionParametersCompleted {
            add {
                SetSessionParametersCompletedEventHandler handler;
                SetSessionParametersCompletedEventHandler currentHandler = this.SetSessionParametersCompletedEvent;
                do {
                    handler = currentHandler;
                    SetSessionParametersCompletedEventHandler newHandler = ((SetSessionParametersCompletedEventHandler)(System.Delegate.Combine(handler, value)));
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.SetSessionParametersCompletedEvent, newHandler, handler);
                } 
                while ((currentHandler != handler));
            }
            remove {
                SetSessionParametersCompletedEventHandler handler;
                SetSessionParametersCompletedEventHandler currentHandler = this.SetSessionParametersCompletedEvent;
                do {
                    handler = currentHandler;
                    SetSessionParametersCompletedEventHandler newHandler = ((SetSessionParametersCompletedEventHandler)(System.Delegate.Remove(handler, value)));
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.SetSessionParametersCompletedEvent, newHandler, handler);
                } 
                while ((currentHandler != handler));
            }
        }
        
        /// <remarks/>
        public event GetSessionInformationCompletedEventHandler GetSessionInformationCompleted {
            add {
                GetSessionInformationCompletedEventHandler handler;
                GetSessionInformationCompletedEventHandler currentHandler = this.GetSessionInformationCompletedEvent;
                do {
                    handler = currentHandler;
                    GetSessionInformationCompletedEventHandler newHandler = ((GetSessionInformationCompletedEventHandler)(System.Delegate.Combine(handler, value)));
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.GetSessionInformationCompletedEvent, newHandler, handler);
                } 
                while ((currentHandler != handler));
            }
            remove {
                GetSessionInformationCompletedEventHandler handler;
                GetSessionInformationCompletedEventHandler currentHandler = this.GetSessionInformationCompletedEvent;
                do {
                    handler = currentHandler;
                    GetSessionInformationCompletedEventHandler newHandler = ((GetSessionInformationCompletedEventHandler)(System.Delegate.Remove(handler, value)));
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.GetSessionInformationCompletedEvent, newHandler, handler);
                } 
                while ((currentHandler != handler));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/CUISession/1/SetSessionParameters", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoidResponse", Namespace="http://www.obrefen.com/webservices/office/cuisession/1")]
        public VoidResponse SetSessionParameters([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/cuisession/1")] SetSessionParameterRequest SetSessionParametersRequest) {
            object[] results = this.Invoke("SetSessionParameters", new object[] {
                        SetSessionParametersRequest});
            return ((VoidResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetSessionParameters(SetSessionParameterRequest SetSessionParametersRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetSessionParameters", new object[] {
                        SetSessionParametersRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public VoidResponse EndSetSessionParameters(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VoidResponse)(results[0]));
        }
        
        /// <remarks/>
        public void SetSessionParametersAsync(SetSessionParameterRequest SetSessionParametersRequest) {
            this.SetSessionParametersAsync(SetSessionParametersRequest, null);
        }
        
        /// <remarks/>
        public void SetSessionParametersAsync(SetSessionParameterRequest SetSessionParametersRequest, object userState) {
            if ((this.SetSessionParametersOperationCompleted == null)) {
                this.SetSessionParametersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetSessionParametersOperationCompleted);
            }
            this.InvokeAsync("SetSessionParameters", new object[] {
                        SetSessionParametersRequest}, this.SetSessionParametersOperationCompleted, userState);
        }
        
        private void OnSetSessionParametersOperationCompleted(object arg) {
            if ((this.SetSessionParametersCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetSessionParametersCompletedEvent(this, new SetSessionParametersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/CUISession/1/GetSessionInformation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SessionInformationResponse", Namespace="http://www.obrefen.com/webservices/office/cuisession/1")]
        public SessionInformationResponse GetSessionInformation([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/cuisession/1")] GetSessionInformationRequest GetSessionInformationRequest) {
            object[] results = this.Invoke("GetSessionInformation", new object[] {
                        GetSessionInformationRequest});
            return ((SessionInformationResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSessionInformation(GetSessionInformationRequest GetSessionInformationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSessionInformation", new object[] {
                        GetSessionInformationRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SessionInformationResponse EndGetSessionInformation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SessionInformationResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetSessionInformationAsync(GetSessionInformationRequest GetSessionInformationRequest) {
            this.GetSessionInformationAsync(GetSessionInformationRequest, null);
        }
        
        /// <remarks/>
        public void GetSessionInformationAsync(GetSessionInformationRequest GetSessionInformationRequest, object userState) {
            if ((this.GetSessionInformationOperationCompleted == null)) {
                this.GetSessionInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSessionInformationOperationCompleted);
            }
            this.InvokeAsync("GetSessionInformation", new object[] {
                        GetSessionInformationRequest}, this.GetSessionInformationOperationCompleted, userState);
        }
        
        private void OnGetSessionInformationOperationCompleted(object arg) {
            if ((this.GetSessionInformationCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSessionInformationCompletedEvent(this, new GetSessionInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/cuisession/1")]
    public class VoidResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/cuisession/1")]
    public class SetSessionParameterRequest {
        
        private string sessionInfoSchema_SetSessionParametersPayloadField;
        
        /// <remarks/>
        public string SessionInfoSchema_SetSessionParametersPayload {
            get {
                return this.sessionInfoSchema_SetSessionParametersPayloadField;
            }
            set {
                this.sessionInfoSchema_SetSessionParametersPayloadField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/cuisession/1")]
    public class InterfaceVersion {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/cuisession/1")]
    public class SessionInformationResponse {
        
        private string informationField;
        
        /// <remarks/>
        public string Information {
            get {
                return this.informationField;
            }
            set {
                this.informationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/cuisession/1")]
    public class GetSessionInformationRequest {
    }
}
