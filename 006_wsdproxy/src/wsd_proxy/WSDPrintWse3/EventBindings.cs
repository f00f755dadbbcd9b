// The print service's WS-Eventing client bindings (as ScanEventSourceBinding/ScanSubscriptionManagerBinding), and Common.GetElementFromObj.
#pragma warning disable 1591

namespace wsd_proxy.WSDPrintWse3 {
    using System.Web.Services.Protocols;
    using wsd_proxy.InterdictionPrint;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PrinterEventSourceBinding", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class PrinterEventSourceBinding : Microsoft.Web.Services3.WebServicesClientProtocol {

        public PrinterEventSourceBinding() {
            this.Url = "http://localhost:53303/PrinterService/";
        }

        public ToType To { get; set; }
        public ActionType Action { get; set; }
        public MessageIdType MessageID { get; set; }
        public ReplyToType ReplyTo { get; set; }
        public EndpointReferenceType From { get; set; }
        public Relationship RelatesTo { get; set; }
        public IdentifierType Identifier { get; set; }

        [SoapHeaderAttribute("RelatesTo", Direction=SoapHeaderDirection.Out)]
        [SoapHeaderAttribute("MessageID", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("ReplyTo", Direction=SoapHeaderDirection.In)]
        [SoapHeaderAttribute("To", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("Action", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("From", Direction=SoapHeaderDirection.In)]
        [SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/08/eventing/Subscribe", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SubscribeResponse", Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
        public SubscribeResponseType SubscribeOp([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")] SubscribeRequestType Subscribe) {
            object[] results = this.Invoke("SubscribeOp", new object[] {
                        Subscribe});
            return ((SubscribeResponseType)(results[0]));
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PrinterSubscriptionManagerBinding", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class PrinterSubscriptionManagerBinding : Microsoft.Web.Services3.WebServicesClientProtocol {

        public PrinterSubscriptionManagerBinding() {
            this.Url = "http://localhost:53303/PrinterService/";
        }

        public ToType To { get; set; }
        public ActionType Action { get; set; }
        public MessageIdType MessageID { get; set; }
        public ReplyToType ReplyTo { get; set; }
        public EndpointReferenceType From { get; set; }
        public IdentifierType Identifier { get; set; }
        public Relationship RelatesTo { get; set; }

        [SoapHeaderAttribute("From", Direction=SoapHeaderDirection.In)]
        [SoapHeaderAttribute("ReplyTo", Direction=SoapHeaderDirection.In)]
        [SoapHeaderAttribute("Action", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("MessageID", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("RelatesTo", Direction=SoapHeaderDirection.Out)]
        [SoapHeaderAttribute("To", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("Identifier")]
        [SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/08/eventing/Renew", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("RenewResponse", Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
        public RenewResponse RenewOp([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")] Renew Renew) {
            object[] results = this.Invoke("RenewOp", new object[] {
                        Renew});
            return ((RenewResponse)(results[0]));
        }

        [SoapHeaderAttribute("Identifier")]
        [SoapHeaderAttribute("Action", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("RelatesTo", Direction=SoapHeaderDirection.Out)]
        [SoapHeaderAttribute("From", Direction=SoapHeaderDirection.In)]
        [SoapHeaderAttribute("MessageID", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("ReplyTo", Direction=SoapHeaderDirection.In)]
        [SoapHeaderAttribute("To", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/08/eventing/Unsubscribe", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UnsubscribeResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        public UnsubscribeResponse UnsubscribeOp([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")] Unsubscribe Unsubscribe) {
            object[] results = this.Invoke("UnsubscribeOp", new object[] {
                        Unsubscribe});
            return ((UnsubscribeResponse)(results[0]));
        }
    }

    public static class Common {
        /// <summary>The object as the XML element(s) the serializer makes of it, with the given prefix bound to ns.</summary>
        public static System.Xml.XmlElement[] GetElementFromObj(object obj, string prefix, string ns) {
            System.Xml.Serialization.XmlSerializerNamespaces xmlns = new System.Xml.Serialization.XmlSerializerNamespaces();
            xmlns.Add(prefix, ns);
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            using (System.Xml.XmlWriter w = doc.CreateNavigator().AppendChild())
                new System.Xml.Serialization.XmlSerializer(obj.GetType(), ns).Serialize(w, obj, xmlns);
            return new System.Xml.XmlElement[] { doc.DocumentElement };
        }
    }
}

#pragma warning restore 1591
