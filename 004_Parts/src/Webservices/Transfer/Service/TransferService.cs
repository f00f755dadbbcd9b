namespace Parts.Webservices.Transfer.Service {
    using System;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Parts.Webservices.Transfer.Client;
    using Parts.Webservices.Discovery.Service;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [WebServiceBindingAttribute(Name="ResourceBinding", Namespace="http://schemas.xmlsoap.org/ws/2004/09/transfer")]
    [XmlIncludeAttribute(typeof(tDocumented))]
    public interface IResourceBinding {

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

        Relationship RelatesTo {
            get;
            set;
        }

        /// <remarks/>
        [WebMethodAttribute()]
        [SoapHeaderAttribute("To", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("Action", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("MessageID", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("ReplyTo")]
        [SoapHeaderAttribute("RelatesTo", Direction=SoapHeaderDirection.Out)]
        [SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/09/transfer/Get", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("Metadata", Namespace="http://schemas.xmlsoap.org/ws/2004/09/mex")]
        Metadata Get([XmlElementAttribute("Get", Namespace="http://schemas.xmlsoap.org/ws/2004/09/transfer")] GetType Get1);

        /// <remarks/>
        [WebMethodAttribute()]
        [SoapHeaderAttribute("To", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("Action", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("MessageID", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("ReplyTo")]
        [SoapHeaderAttribute("RelatesTo", Direction=SoapHeaderDirection.Out)]
        [SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/09/transfer/Put", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("PutResponse", Namespace="http://schemas.xmlsoap.org/ws/2004/09/transfer")]
        PutResponseType Put([XmlElementAttribute("Put", Namespace="http://schemas.xmlsoap.org/ws/2004/09/transfer")] PutType Put1);

        /// <remarks/>
        [WebMethodAttribute()]
        [SoapHeaderAttribute("To", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("Action", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("MessageID", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("ReplyTo")]
        [SoapHeaderAttribute("RelatesTo", Direction=SoapHeaderDirection.Out)]
        [SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/09/transfer/Delete", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("DeleteResponse", Namespace="http://schemas.xmlsoap.org/ws/2004/09/transfer")]
        DeleteResponseType Delete([XmlElementAttribute("Delete", Namespace="http://schemas.xmlsoap.org/ws/2004/09/transfer")] DeleteType Delete1);

        /// <remarks/>
        [WebMethodAttribute()]
        [SoapHeaderAttribute("To", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("Action", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("MessageID", Direction=SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("ReplyTo")]
        [SoapHeaderAttribute("RelatesTo", Direction=SoapHeaderDirection.Out)]
        [SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/09/transfer/Create", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("CreateResponse", Namespace="http://schemas.xmlsoap.org/ws/2004/09/transfer")]
        CreateResponseTypeZ Create([XmlElementAttribute("Create", Namespace="http://schemas.xmlsoap.org/ws/2004/09/transfer")] CreateType Create1);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/wsdl/", IncludeInSchema=false)]
    public enum ItemsChoiceType {

        /// <remarks/>
        fault = 0,

        /// <remarks/>
        input = 1,

        /// <remarks/>
        output = 2,
    }
}
