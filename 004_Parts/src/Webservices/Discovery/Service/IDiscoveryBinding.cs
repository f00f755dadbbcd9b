namespace Parts.Webservices.Discovery.Service {
    using System;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Parts.Webservices.Transfer.Client;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [WebServiceBindingAttribute(Name="DiscoveryBinding", Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
    [XmlIncludeAttribute(typeof(SecurityType))]
    public interface IDiscoveryBinding {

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

        AppSequenceType AppSequence {
            get;
            set;
        }

        ReplyToType ReplyTo {
            get;
            set;
        }

        Relationship RelatesTo {
            get;
            set;
        }

        /// <remarks/>
        [WebMethodAttribute()]
        [SoapHeaderAttribute("To")]
        [SoapHeaderAttribute("AppSequence")]
        [SoapHeaderAttribute("MessageID")]
        [SoapHeaderAttribute("Action")]
        [SoapDocumentMethodAttribute("wsd:HelloOp", OneWay=true, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        void HelloOp([XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")] HelloType Hello);

        /// <remarks/>
        [WebMethodAttribute()]
        [SoapHeaderAttribute("To")]
        [SoapHeaderAttribute("AppSequence")]
        [SoapHeaderAttribute("MessageID")]
        [SoapHeaderAttribute("Action")]
        [SoapDocumentMethodAttribute("wsd:ByeOp", OneWay=true, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        void ByeOp([XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")] ByeType Bye);

        /// <remarks/>
        [WebMethodAttribute()]
        [SoapHeaderAttribute("To", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("Action", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("MessageID", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("ReplyTo")]
        [SoapHeaderAttribute("AppSequence", Direction=SoapHeaderDirection.Out)]
        [SoapHeaderAttribute("RelatesTo", Direction=SoapHeaderDirection.Out)]
        [SoapDocumentMethodAttribute("wsd:ProbeOp", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("ProbeMatches", Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
        ProbeMatchesType ProbeOp([XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")] ProbeType Probe);

        /// <remarks/>
        [WebMethodAttribute()]
        [SoapHeaderAttribute("To", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("Action", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("MessageID", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("ReplyTo")]
        [SoapHeaderAttribute("AppSequence", Direction=SoapHeaderDirection.Out)]
        [SoapHeaderAttribute("RelatesTo", Direction=SoapHeaderDirection.Out)]
        [SoapDocumentMethodAttribute("wsd:ResolveOp", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("ResolveMatches", Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
        ResolveMatchesType ResolveOp([XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")] ResolveType Resolve);
    }
}
