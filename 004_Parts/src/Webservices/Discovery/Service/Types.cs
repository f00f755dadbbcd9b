namespace Parts.Webservices.Discovery.Service {
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Parts.Webservices.Transfer.Client;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
    public class ProbeMatchType {
        [XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
        public EndpointReferenceType EndpointReference;
        public string Types;
        public ScopesType Scopes;
        public string XAddrs;
        public uint MetadataVersion;
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
    public class ScopesType {
        [XmlAttributeAttribute(DataType="anyURI")]
        public string MatchBy;
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
        [XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
    [XmlIncludeAttribute(typeof(ReplyToType))]
    public class EndpointReferenceType : SoapHeader {
        public AttributedURI Address;
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
    public class HelloType {
        [XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
        public EndpointReferenceType EndpointReference;
        public string Types;
        public ScopesType Scopes;
        public string XAddrs;
        public uint MetadataVersion;
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
    [XmlRootAttribute("Hello", Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery", IsNullable=false)]
    public class Hello : HelloType {
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
    [XmlRootAttribute("Probe", Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery", IsNullable=false)]
    public class Probe : ProbeType {
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
    [XmlRootAttribute("ProbeMatches", Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery", IsNullable=false)]
    public class ProbeMatches : ProbeMatchesType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
    public class ByeType {
        [XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
        public EndpointReferenceType EndpointReference;
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
    public class ResolveType {
        [XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
        public EndpointReferenceType EndpointReference;
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
    public class ResolveMatchesType {
        public ProbeMatchType ResolveMatch;
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
    [XmlRootAttribute("AppSequence", Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery", IsNullable=false)]
    public class AppSequenceType : SoapHeader {
        [XmlAttributeAttribute()]
        public uint InstanceId;
        [XmlAttributeAttribute(DataType="anyURI")]
        public string SequenceId;
        [XmlAttributeAttribute()]
        public uint MessageNumber;
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/ws/2005/04/discovery")]
    public class SecurityType : SoapHeader {
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
    [XmlRootAttribute("RelatesTo", Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing", IsNullable=false)]
    public class Relationship : SoapHeader {
        [XmlAttributeAttribute()]
        public System.Xml.XmlQualifiedName RelationshipType;
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
        [XmlTextAttribute(DataType="anyURI")]
        public string Value;
    }
}
