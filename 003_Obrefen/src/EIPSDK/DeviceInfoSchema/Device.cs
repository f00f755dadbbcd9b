namespace Obrefen.EIPSDK.DeviceInfoSchema {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.obrefen.com/office/cui/deviceinformation/1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.obrefen.com/office/cui/deviceinformation/1", IsNullable=false)]
    public class DeviceInformation {
        
        private DeviceInformationSchemaVersion schemaVersionField;
        
        private DeviceInformationDevice deviceField;
        
        private DeviceInformationDisplay displayField;
        
        private DeviceInformationStyle styleField;
        
        private DeviceInformationServiceSelectButton[] invocationPointsField;
        
        private DeviceInformationWebUI webUIField;
        
        private DeviceInformationVersion versionField;
        
        private System.Xml.XmlElement anyField;
        
        /// <remarks/>
        public DeviceInformationSchemaVersion schemaVersion {
            get {
                return this.schemaVersionField;
            }
            set {
                this.schemaVersionField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationDevice device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationDisplay display {
            get {
                return this.displayField;
            }
            set {
                this.displayField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationStyle style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("serviceSelectButton", IsNullable=false)]
        public DeviceInformationServiceSelectButton[] invocationPoints {
            get {
                return this.invocationPointsField;
            }
            set {
                this.invocationPointsField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationWebUI webUI {
            get {
                return this.webUIField;
            }
            set {
                this.webUIField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.obrefen.com/office/cui/deviceinformation/1")]
    public class DeviceInformationSchemaVersion {
        
        private short majorVersionField;
        
        private short minorVersionField;
        
        private short revisionField;
        
        /// <remarks/>
        public short MajorVersion {
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
            }
        }
        
        /// <remarks/>
        public short MinorVersion {
            get {
                return this.minorVersionField;
            }
            set {
                this.minorVersionField = value;
            }
        }
        
        /// <remarks/>
        public short Revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.obrefen.com/office/cui/deviceinformation/1")]
    public class InterfaceVersionType {
        
        private int majorVersionField;
        
        private int minorVersionField;
        
        private int revisionField;
        
        /// <remarks/>
        public int majorVersion {
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
            }
        }
        
        /// <remarks/>
        public int minorVersion {
            get {
                return this.minorVersionField;
            }
            set {
                this.minorVersionField = value;
            }
        }
        
        /// <remarks/>
        public int revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
    }
}
