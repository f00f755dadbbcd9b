// The WS-Transfer Get client binding that sends a caller-built request element; its answer is the
// Parts.Webservices.Transfer.Client Metadata.
#pragma warning disable 1591

namespace wsd_proxy.WSDTransferWse3 {
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Parts.Webservices.Transfer.Client;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TransferBinding", Namespace="http://schemas.xmlsoap.org/ws/2004/09/transfer")]
    public partial class TransferBinding : Microsoft.Web.Services3.WebServicesClientProtocol {

        [SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/09/transfer/Get", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("Metadata", Namespace="http://schemas.xmlsoap.org/ws/2004/09/mex")]
        public Metadata Get([XmlAnyElementAttribute()] System.Xml.XmlElement Get) {
            object[] results = this.Invoke("Get", new object[] {
                        Get});
            return ((Metadata)(results[0]));
        }
    }
}

#pragma warning restore 1591
