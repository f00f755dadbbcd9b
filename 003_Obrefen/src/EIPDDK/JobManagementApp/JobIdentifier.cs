namespace Obrefen.EIPDDK.JobManagementApp {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1")]
    public partial class JobIdentifier {
        private string jobIdField;
        private string jobTypeField;
        public string JobId { get { return this.jobIdField; } set { this.jobIdField = value; } }
        public string JobType { get { return this.jobTypeField; } set { this.jobTypeField = value; } }
    }
    
}
