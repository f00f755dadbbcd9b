// Notify types, handlers and arguments of the scan Interdictor (its InterdictionScan namespace).
#pragma warning disable 1591

namespace wsd_proxy.InterdictionScanClient {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Serialization;
    using wsd_proxy.InterdictionPrint;
    using wsd_proxy.WSDScanWse3;

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyGetScannerElementsRequestType {
        public GetScannerElementsRequestType IncomingRequest { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyGetScannerElementsRequestResultType {
        public GetScannerElementsRequestType FilteredRequest { get; set; }
        public GetScannerElementsResponseType PreemptedResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyGetScannerElementsResponseType {
        public GetScannerElementsResponseType OutgoingResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyGetScannerElementsResponseResultType {
        public GetScannerElementsResponseType FilteredResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyValidateScanTicketType {
        public ValidateScanTicketRequestType IncomingRequest { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyValidateScanTicketResultType {
        public ValidateScanTicketRequestType FilteredRequest { get; set; }
        public ValidateScanTicketResponseType PreemptedResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyValidateScanTicketResponseType {
        public ValidateScanTicketResponseType OutgoingResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyValidateScanTicketResponseResultType {
        public ValidateScanTicketResponseType FilteredResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyCreateScanJobType {
        public CreateScanJobRequestType IncomingRequest { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyCreateScanJobResultType {
        public CreateScanJobRequestType FilteredRequest { get; set; }
        public CreateScanJobResponseType PreemptedResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyCreateScanJobResponseType {
        public CreateScanJobResponseType OutgoingResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyCreateScanJobResponseResultType {
        public CreateScanJobResponseType FilteredResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyRetrieveScanJobImageType {
        public RetrieveImageRequestType IncomingRequest { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyRetrieveScanJobImageResultType {
        public RetrieveImageRequestType FilteredRequest { get; set; }
        public RetrieveImageResponseType PreemptedResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyRetrieveScanJobImageResponseType {
        public RetrieveImageResponseType OutgoingResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionScan")]
    public partial class NotifyRetrieveScanJobImageResponseResultType {
        public RetrieveImageResponseType FilteredResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void NotifyGetScannerElementsRequestCompletedEventHandler(object sender, NotifyGetScannerElementsRequestCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class NotifyGetScannerElementsRequestCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyGetScannerElementsRequestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyGetScannerElementsRequestResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyGetScannerElementsRequestResultType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void NotifyGetScannerElementsResponseCompletedEventHandler(object sender, NotifyGetScannerElementsResponseCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class NotifyGetScannerElementsResponseCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyGetScannerElementsResponseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyGetScannerElementsResponseResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyGetScannerElementsResponseResultType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void NotifyValidateScanTicketCompletedEventHandler(object sender, NotifyValidateScanTicketCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class NotifyValidateScanTicketCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyValidateScanTicketCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyValidateScanTicketResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyValidateScanTicketResultType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void NotifyValidateScanTicketResponseCompletedEventHandler(object sender, NotifyValidateScanTicketResponseCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class NotifyValidateScanTicketResponseCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyValidateScanTicketResponseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyValidateScanTicketResponseResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyValidateScanTicketResponseResultType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void NotifyCreateScanJobCompletedEventHandler(object sender, NotifyCreateScanJobCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class NotifyCreateScanJobCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyCreateScanJobCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyCreateScanJobResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyCreateScanJobResultType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void NotifyCreateScanJobResponseCompletedEventHandler(object sender, NotifyCreateScanJobResponseCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class NotifyCreateScanJobResponseCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyCreateScanJobResponseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyCreateScanJobResponseResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyCreateScanJobResponseResultType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void NotifyRetrieveScanJobImageCompletedEventHandler(object sender, NotifyRetrieveScanJobImageCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class NotifyRetrieveScanJobImageCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyRetrieveScanJobImageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyRetrieveScanJobImageResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyRetrieveScanJobImageResultType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void NotifyRetrieveScanJobImageResponseCompletedEventHandler(object sender, NotifyRetrieveScanJobImageResponseCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class NotifyRetrieveScanJobImageResponseCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyRetrieveScanJobImageResponseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyRetrieveScanJobImageResponseResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyRetrieveScanJobImageResponseResultType)(this.results[0])); } }
    }
}

#pragma warning restore 1591
