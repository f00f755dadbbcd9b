using System;
using System.Xml.Serialization;
using Microsoft.Web.Services3;
using System.Web.Services.Protocols;
using Obrefen.EIPDDK.Globals;

namespace Obrefen.EIPDDK.AccessConfig
{
    #region Get Access Configuration
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.obrefen.com/webservices/office/accessconfig/1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    public class GetAccessConfigurationResponseType
    {

        private string accessConfigSchema_AccessConfigurationPayloadField;

        /// <remarks/>
        public string AccessConfigSchema_AccessConfigurationPayload
        {
            get
            {
                return this.accessConfigSchema_AccessConfigurationPayloadField;
            }
            set
            {
                this.accessConfigSchema_AccessConfigurationPayloadField = value;
            }
        }
    }
    #endregion

    #region Set Accounting Configuration Method
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.obrefen.com/webservices/office/accessconfig/1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    public class SetAccountingMethodConfigurationRequestType
    {

        private string accessConfig_AccountingMethodConfigurationPayloadField;

        /// <remarks/>
        public string AccessConfig_AccountingMethodConfigurationPayload
        {
            get
            {
                return this.accessConfig_AccountingMethodConfigurationPayloadField;
            }
            set
            {
                this.accessConfig_AccountingMethodConfigurationPayloadField = value;
            }
        }
    }


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.obrefen.com/webservices/office/accessconfig/1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    public class GetAccountingMethodConfigurationResponseType
    {

        private string accessConfigSchema_AccountingMethodConfigurationPayloadField;

        /// <remarks/>
        public string AccessConfigSchema_AccountingMethodConfigurationPayload
        {
            get
            {
                return this.accessConfigSchema_AccountingMethodConfigurationPayloadField;
            }
            set
            {
                this.accessConfigSchema_AccountingMethodConfigurationPayloadField = value;
            }
        }
    }

    #endregion

    #region Get Interface Version
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.obrefen.com/webservices/office/accessconfig/1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    public class VoidRequest
    {
    }


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.obrefen.com/webservices/office/accessconfig/1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    public class VoidResponse
    {
    }
 #endregion

    #region Set Access Configuration Info
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.obrefen.com/webservices/office/accessconfig/1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    public class SetAccessConfigInfoRequest
    {

        private string applicationNameField;

        private AccessConfigInfo accessInfoField;

        /// <remarks/>
        public string ApplicationName
        {
            get
            {
                return this.applicationNameField;
            }
            set
            {
                this.applicationNameField = value;
            }
        }

        /// <remarks/>
        public AccessConfigInfo AccessInfo
        {
            get
            {
                return this.accessInfoField;
            }
            set
            {
                this.accessInfoField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.obrefen.com/webservices/office/accessconfig/1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    public class AccessConfigInfo
    {

        private AccessDisplayType accessDisplayField;

        private string allowUserListField;

        /// <remarks/>
        public AccessDisplayType AccessDisplay
        {
            get
            {
                return this.accessDisplayField;
            }
            set
            {
                this.accessDisplayField = value;
            }
        }

        /// <remarks/>
        public string AllowUserList
        {
            get
            {
                return this.allowUserListField;
            }
            set
            {
                this.allowUserListField = value;
            }
        }
    }
    #endregion

    #region Get Access Configuration Info Response

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.obrefen.com/webservices/office/accessconfig/1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    public class GetAccessConfigInfoResponseElement
    {

        private string applicationNameField;

        private AccessConfigInfo accessInfoField;

        /// <remarks/>
        public string ApplicationName
        {
            get
            {
                return this.applicationNameField;
            }
            set
            {
                this.applicationNameField = value;
            }
        }

        /// <remarks/>
        public AccessConfigInfo AccessInfo
        {
            get
            {
                return this.accessInfoField;
            }
            set
            {
                this.accessInfoField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.obrefen.com/webservices/office/accessconfig/1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    public class GetAccessConfigInfoRequest
    {
    }

#endregion

    #region AccessConfig interface version

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.obrefen.com/webservices/office/accessconfig/1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    public class InterfaceVersion
    {

        private short majorVersionField;

        private short minorVersionField;

        private short revisionField;

        /// <remarks/>
        public short MajorVersion
        {
            get
            {
                return this.majorVersionField;
            }
            set
            {
                this.majorVersionField = value;
            }
        }

        /// <remarks/>
        public short MinorVersion
        {
            get
            {
                return this.minorVersionField;
            }
            set
            {
                this.minorVersionField = value;
            }
        }

        /// <remarks/>
        public short Revision
        {
            get
            {
                return this.revisionField;
            }
            set
            {
                this.revisionField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.obrefen.com/webservices/office/accessconfig/1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    public class GetInterfaceVersionRequest
    {
    }
    #endregion
}
