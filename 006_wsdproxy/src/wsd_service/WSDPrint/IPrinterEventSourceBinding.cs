#pragma warning disable 1591

namespace wsd_service.WSDPrint {
    using wsd_proxy.InterdictionPrint;
    using wsd_proxy.WSDPrintWse3;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PrinterEventSourceBinding", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public interface IPrinterEventSourceBinding {

        ToType To {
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

        ReplyToType ReplyTo {
            get;
            set;
        }

        EndpointReferenceType From {
            get;
            set;
        }

        Relationship RelatesTo {
            get;
            set;
        }

        IdentifierType Identifier {
            get;
            set;
        }

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ReplyTo")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("From")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/08/eventing/Subscribe", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SubscribeResponse", Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
        SubscribeResponseType SubscribeOp([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")] SubscribeRequestType Subscribe);

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Identifier")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/08/eventing/SubscriptionEnd", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        void SubscriptionEnd([System.Xml.Serialization.XmlElementAttribute("SubscriptionEnd", Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")] SubscriptionEnd SubscriptionEnd1);
    }
}

#pragma warning restore 1591
