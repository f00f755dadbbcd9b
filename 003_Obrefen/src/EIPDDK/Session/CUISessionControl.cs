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
    [System.Web.Services.WebServiceBindingAttribute(Name="CUISessionControl", Namespace="http://www.obrefen.com/webservices/office/cuisession/1")]
    public class CUISessionControl : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback ExitApplicationOperationCompleted;
        
        private ExitApplicationCompletedEventHandler ExitApplicationCompletedEvent;
        
        /// <remarks/>
        public CUISessionControl() {
            this.Url = "http://localhost/webservices/office/cuisession/1";
        }
        
        /// <remarks/>
        public event ExitApplicationCompletedEventHandler ExitApplicationCompleted {
            add {
                ExitApplicationCompletedEventHandler handler;
                ExitApplicationCompletedEventHandler currentHandler = this.ExitApplicationCompletedEvent;
                do {
                    handler = currentHandler;
                    ExitApplicationCompletedEventHandler newHandler = ((ExitApplicationCompletedEventHandler)(System.Delegate.Combine(handler, value)));
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.ExitApplicationCompletedEvent, newHandler, handler);
                } 
                while ((currentHandler != handler));
            }
            remove {
                ExitApplicationCompletedEventHandler handler;
                ExitApplicationCompletedEventHandler currentHandler = this.ExitApplicationCompletedEvent;
                do {
                    handler = currentHandler;
                    ExitApplicationCompletedEventHandler newHandler = ((ExitApplicationCompletedEventHandler)(System.Delegate.Remove(handler, value)));
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.ExitApplicationCompletedEvent, newHandler, handler);
                } 
                while ((currentHandler != handler));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/CUISession/1/ExitApplication", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoidResponse", Namespace="http://www.obrefen.com/webservices/office/cuisession/1")]
        public VoidResponse ExitApplication([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.obrefen.com/webservices/office/cuisession/1")] ExitApplicationRequest ExitApplicationRequest) {
            object[] results = this.Invoke("ExitApplication", new object[] {
                        ExitApplicationRequest});
            return ((VoidResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExitApplication(ExitApplicationRequest ExitApplicationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExitApplication", new object[] {
                        ExitApplicationRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public VoidResponse EndExitApplication(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VoidResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ExitApplicationAsync(ExitApplicationRequest ExitApplicationRequest) {
            this.ExitApplicationAsync(ExitApplicationRequest, null);
        }
        
        /// <remarks/>
        public void ExitApplicationAsync(ExitApplicationRequest ExitApplicationRequest, object userState) {
            if ((this.ExitApplicationOperationCompleted == null)) {
                this.ExitApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExitApplicationOperationCompleted);
            }
            this.InvokeAsync("ExitApplication", new object[] {
                        ExitApplicationRequest}, this.ExitApplicationOperationCompleted, userState);
        }
        
        private void OnExitApplicationOperationCompleted(object arg) {
            if ((this.ExitApplicationCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExitApplicationCompletedEvent(this, new ExitApplicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    public class ExitApplicationRequest {
    }
}
