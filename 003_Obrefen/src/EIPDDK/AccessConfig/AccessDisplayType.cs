namespace Obrefen.EIPDDK.AccessConfig {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public enum AccessDisplayType {
        /// <remarks/>
        Show,
        /// <remarks/>
        Hide
    }
    
}
