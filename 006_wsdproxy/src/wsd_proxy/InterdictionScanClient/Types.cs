// Notify types, handlers and arguments of the scan Interdictor (its InterdictionScan namespace).
#pragma warning disable 1591

namespace wsd_proxy.InterdictionScanClient {
    using wsd_proxy.InterdictionPrint;
    using wsd_proxy.WSDScanWse3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyGetScannerElementsRequestType {
        public GetScannerElementsRequestType IncomingRequest { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyGetScannerElementsRequestResultType {
        public GetScannerElementsRequestType FilteredRequest { get; set; }
        public GetScannerElementsResponseType PreemptedResponse { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyGetScannerElementsResponseType {
        public GetScannerElementsResponseType OutgoingResponse { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyGetScannerElementsResponseResultType {
        public GetScannerElementsResponseType FilteredResponse { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyValidateScanTicketType {
        public ValidateScanTicketRequestType IncomingRequest { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyValidateScanTicketResultType {
        public ValidateScanTicketRequestType FilteredRequest { get; set; }
        public ValidateScanTicketResponseType PreemptedResponse { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyValidateScanTicketResponseType {
        public ValidateScanTicketResponseType OutgoingResponse { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyValidateScanTicketResponseResultType {
        public ValidateScanTicketResponseType FilteredResponse { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyCreateScanJobType {
        public CreateScanJobRequestType IncomingRequest { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyCreateScanJobResultType {
        public CreateScanJobRequestType FilteredRequest { get; set; }
        public CreateScanJobResponseType PreemptedResponse { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyCreateScanJobResponseType {
        public CreateScanJobResponseType OutgoingResponse { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyCreateScanJobResponseResultType {
        public CreateScanJobResponseType FilteredResponse { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyRetrieveScanJobImageType {
        public RetrieveImageRequestType IncomingRequest { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyRetrieveScanJobImageResultType {
        public RetrieveImageRequestType FilteredRequest { get; set; }
        public RetrieveImageResponseType PreemptedResponse { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyRetrieveScanJobImageResponseType {
        public RetrieveImageResponseType OutgoingResponse { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyRetrieveScanJobImageResponseResultType {
        public RetrieveImageResponseType FilteredResponse { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void NotifyGetScannerElementsRequestCompletedEventHandler(object sender, NotifyGetScannerElementsRequestCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifyGetScannerElementsRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyGetScannerElementsRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyGetScannerElementsRequestResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyGetScannerElementsRequestResultType)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void NotifyGetScannerElementsResponseCompletedEventHandler(object sender, NotifyGetScannerElementsResponseCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifyGetScannerElementsResponseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyGetScannerElementsResponseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyGetScannerElementsResponseResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyGetScannerElementsResponseResultType)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void NotifyValidateScanTicketCompletedEventHandler(object sender, NotifyValidateScanTicketCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifyValidateScanTicketCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyValidateScanTicketCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyValidateScanTicketResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyValidateScanTicketResultType)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void NotifyValidateScanTicketResponseCompletedEventHandler(object sender, NotifyValidateScanTicketResponseCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifyValidateScanTicketResponseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyValidateScanTicketResponseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyValidateScanTicketResponseResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyValidateScanTicketResponseResultType)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void NotifyCreateScanJobCompletedEventHandler(object sender, NotifyCreateScanJobCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifyCreateScanJobCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyCreateScanJobCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyCreateScanJobResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyCreateScanJobResultType)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void NotifyCreateScanJobResponseCompletedEventHandler(object sender, NotifyCreateScanJobResponseCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifyCreateScanJobResponseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyCreateScanJobResponseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyCreateScanJobResponseResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyCreateScanJobResponseResultType)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void NotifyRetrieveScanJobImageCompletedEventHandler(object sender, NotifyRetrieveScanJobImageCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifyRetrieveScanJobImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyRetrieveScanJobImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyRetrieveScanJobImageResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyRetrieveScanJobImageResultType)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void NotifyRetrieveScanJobImageResponseCompletedEventHandler(object sender, NotifyRetrieveScanJobImageResponseCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifyRetrieveScanJobImageResponseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyRetrieveScanJobImageResponseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyRetrieveScanJobImageResponseResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyRetrieveScanJobImageResponseResultType)(this.results[0])); } }
    }
}

#pragma warning restore 1591
