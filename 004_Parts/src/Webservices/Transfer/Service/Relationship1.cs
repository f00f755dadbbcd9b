using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml;
using Parts.Webservices.Transfer.Client;
namespace Parts.Webservices.Transfer.Service {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2006/02/devprof")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public class Relationship1 {
        
        private HostServiceType hostField;
        
        private HostServiceType[] hostedField;
        
        private ServiceIdType serviceIdField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string typeField;
        
        private System.Xml.XmlAttribute[] anyAttrField;

        /// <remarks/>
        public HostServiceType Host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Hosted")]
        public HostServiceType[] Hosted {
            get {
                return this.hostedField;
            }
            set {
                this.hostedField = value;
            }
        }
        
        /// <remarks/>
        public ServiceIdType ServiceId {
            get {
                return this.serviceIdField;
            }
            set {
                this.serviceIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
}
