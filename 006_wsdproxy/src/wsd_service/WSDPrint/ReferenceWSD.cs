#pragma warning disable 1591

namespace wsd_service.WSDPrint {
    using wsd_proxy.InterdictionPrint;
    using wsd_proxy.WSDPrintWse3;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public enum ConditionSeverityBaseType {

        /// <remarks/>
        Informational,

        /// <remarks/>
        Warning,

        /// <remarks/>
        Critical,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "CommonObrefenBinding", Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public interface ICommonObrefenBinding {

        ToType To {
            get;
            set;
        }

        ReplyToType ReplyTo {
            get;
            set;
        }

        ActionType Action {
            get;
            set;
        }

        MessageIdType MessageID {
            get;
            set;
        }

        Relationship RelatesTo {
            get;
            set;
        }

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ReplyTo")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction = System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/GetInterfaceVersion", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetInterfaceVersionResponse", Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        GetInterfaceVersionResponseType GetInterfaceVersion([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")] GetInterfaceVersionRequestType GetInterfaceVersionRequest);
    }

#pragma warning restore 1591
}
