namespace Obrefen.EIPSDK.DeviceInfoSchema {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.obrefen.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationDevice {
        private string nameField;
        private string serialNumberField;
        private string ipv4AddressField;
        private string hostNameField;
        public string name { get { return this.nameField; } set { this.nameField = value; } }
        public string serialNumber { get { return this.serialNumberField; } set { this.serialNumberField = value; } }
        public string ipv4Address { get { return this.ipv4AddressField; } set { this.ipv4AddressField = value; } }
        public string hostName { get { return this.hostNameField; } set { this.hostNameField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.obrefen.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationDisplay {
        private int widthField;
        private int heightField;
        public int width { get { return this.widthField; } set { this.widthField = value; } }
        public int height { get { return this.heightField; } set { this.heightField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.obrefen.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationStyle {
        private string nameField;
        public string name { get { return this.nameField; } set { this.nameField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.obrefen.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationServiceSelectButton {
        private string nameField;
        private string urlField;
        public string name { get { return this.nameField; } set { this.nameField = value; } }
        public string url { get { return this.urlField; } set { this.urlField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.obrefen.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationWebUI {
        private string urlField;
        public string url { get { return this.urlField; } set { this.urlField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.obrefen.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersion {
        private string systemVersionField;
        public string systemVersion { get { return this.systemVersionField; } set { this.systemVersionField = value; } }
    }
    
}
