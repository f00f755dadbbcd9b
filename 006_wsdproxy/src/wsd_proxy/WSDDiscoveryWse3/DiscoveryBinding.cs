// The directed WS-Discovery client binding and the probe types that differ from Parts.Webservices.Discovery.Service
// (a probe carrying its own namespace declarations, scopes as a list); the rest of the discovery types are the Parts ones.
#pragma warning disable 1591

namespace wsd_proxy.WSDDiscoveryWse3 {
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Parts.Webservices.Discovery.Service;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DiscoveryBinding", Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
    public partial class DiscoveryBinding : Microsoft.Web.Services3.WebServicesClientProtocol {

        [SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2005/04/discovery/Hello", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        public void HelloOp([XmlElementAttribute("Hello", Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")] HelloType Hello) {
            this.Invoke("HelloOp", new object[] {
                        Hello});
        }

        [SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2005/04/discovery/Probe", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("ProbeMatches", Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
        public ProbeMatchesType ProbeOp([XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")] ProbeType Probe) {
            object[] results = this.Invoke("ProbeOp", new object[] {
                        Probe});
            return ((ProbeMatchesType)(results[0]));
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="ProbeType1", Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
    public partial class ProbeType {
        [XmlNamespaceDeclarationsAttribute()] public XmlSerializerNamespaces Namespaces = new XmlSerializerNamespaces();
        public string Types { get; set; }
        public ScopesType Scopes { get; set; }
        [XmlAnyElementAttribute()] public System.Xml.XmlElement[] Any { get; set; }
        [XmlAnyAttributeAttribute()] public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
    [XmlRootAttribute("Probe", Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery", IsNullable=false)]
    public partial class Probe : ProbeType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="ScopesType1", Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
    public partial class ScopesType {
        [XmlAttributeAttribute(DataType="anyURI")] public string MatchBy { get; set; }
        [XmlAnyAttributeAttribute()] public System.Xml.XmlAttribute[] AnyAttr { get; set; }
        [XmlTextAttribute()] public string[] Text { get; set; }
    }
}

#pragma warning restore 1591
