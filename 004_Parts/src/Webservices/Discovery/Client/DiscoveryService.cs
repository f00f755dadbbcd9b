namespace Parts.Webservices.Discovery.Client {
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Parts.Webservices.Discovery.Service;
    using Parts.Webservices.Transfer.Client;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="DiscoveryBinding", Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
    public class DiscoveryService : Microsoft.Web.Services3.WebServicesClientProtocol {

        public ToType To;
        public ActionType Action;
        public MessageIdType MessageID;
        public AppSequenceType AppSequence;
        public Relationship RelatesTo;

        /// <remarks/>
        [SoapHeaderAttribute("To", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("Action", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("MessageID", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("AppSequence", Direction=SoapHeaderDirection.Out)]
        [SoapHeaderAttribute("RelatesTo", Direction=SoapHeaderDirection.Out)]
        [SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2005/04/discovery/Probe", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("ProbeMatches", Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
        public ProbeMatchesType ProbeOp([XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")] ProbeType Probe) {
            object[] results = this.Invoke("ProbeOp", new object[] {
                        Probe});
            return ((ProbeMatchesType)(results[0]));
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class ProbeOpCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal ProbeOpCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ProbeMatchesType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProbeMatchesType)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class ResolveOpCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal ResolveOpCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ResolveMatchesType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ResolveMatchesType)(this.results[0]));
            }
        }
    }
}
