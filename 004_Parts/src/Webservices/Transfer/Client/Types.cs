namespace Parts.Webservices.Transfer.Client {
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Parts.Webservices.Discovery.Service;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/transfer")]
    public class GetType {
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/ws/2006/02/devprof")]
    public class HostServiceType {
        [XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
        public EndpointReferenceType EndpointReference;
        public string Types;
        [XmlElementAttribute(DataType="anyURI")]
        public string ServiceId;
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/ws/2006/02/devprof")]
    public class ServiceIdType {
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
        [XmlTextAttribute(DataType="anyURI")]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/ws/2006/02/devprof")]
    public class ThisModelType {
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/ws/2006/02/devprof")]
    public class ThisDeviceType {
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    /// <remarks/>
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/wsdl/")]
    public abstract class tExtensibleAttributesDocumented : tDocumented {
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/wsdl/")]
    public class tDefinitions : tExtensibleDocumented { }
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/wsdl/")]
    public class tTypes : tExtensibleDocumented { }
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/wsdl/")]
    public class tMessage : tExtensibleDocumented { }
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/wsdl/")]
    public class tOperation : tExtensibleDocumented { }
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/wsdl/")]
    public class tBinding : tExtensibleDocumented { }
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/wsdl/")]
    public class tBindingOperation : tExtensibleDocumented { }
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/wsdl/")]
    public class tBindingOperationMessage : tExtensibleDocumented { }
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/wsdl/")]
    public class tBindingOperationFault : tExtensibleDocumented { }
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/wsdl/")]
    public class tService : tExtensibleDocumented { }
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/wsdl/")]
    public class tPort : tExtensibleDocumented { }
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/wsdl/")]
    public class tImport : tExtensibleAttributesDocumented { }
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/wsdl/")]
    public class tPart : tExtensibleAttributesDocumented { }
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/wsdl/")]
    public class tPortType : tExtensibleAttributesDocumented { }
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/wsdl/")]
    public class tParam : tExtensibleAttributesDocumented { }
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/wsdl/")]
    public class tFault : tExtensibleAttributesDocumented { }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class GetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public Metadata Result {
            get { this.RaiseExceptionIfNecessary(); return ((Metadata)(this.results[0])); }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class PutCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal PutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public PutResponseType Result {
            get { this.RaiseExceptionIfNecessary(); return ((PutResponseType)(this.results[0])); }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class DeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public DeleteResponseType Result {
            get { this.RaiseExceptionIfNecessary(); return ((DeleteResponseType)(this.results[0])); }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class CreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public CreateResponseTypeZ Result {
            get { this.RaiseExceptionIfNecessary(); return ((CreateResponseTypeZ)(this.results[0])); }
        }
    }
}
