// Message types of the WSD scan bindings (wscn namespace of their attributes); headers and WS-Eventing types are the print ones.
#pragma warning disable 1591

namespace wsd_proxy.WSDScanWse3 {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Serialization;
    using wsd_proxy.InterdictionPrint;
    using wsd_proxy.WSDPrintWse3;

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class DocumentInputSourceExtType {
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] public bool MustHonor { get; set; }
        [XmlIgnore] public bool MustHonorSpecified { get; set; }
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class ScanTicketType {
        public JobDescriptionType JobDescription { get; set; }
        public DocumentParametersType DocumentParameters { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class JobDescriptionType {
        public string JobName { get; set; }
        public string JobOriginatingUserName { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class DocumentParametersType {
        public string Format { get; set; }
        public DocumentInputSourceExtType InputSource { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class CreateScanJobRequestType {
        public string ScanIdentifier { get; set; }
        public string DestinationToken { get; set; }
        public ScanTicketType ScanTicket { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class CreateScanJobResponseType {
        public int JobId { get; set; }
        public string JobToken { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class RetrieveImageRequestType {
        public int JobId { get; set; }
        public string JobToken { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class RetrieveImageResponseType {
        [XmlElement(DataType="base64Binary")] public byte[] ScanData { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class CancelJobRequestType {
        public int JobId { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class CancelJobResponseType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class ValidateScanTicketRequestType {
        public ScanTicketType ScanTicket { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class ValidateScanTicketResponseType {
        public ValidationInfoType ValidationInfo { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class ValidationInfoType {
        public bool ValidTicket { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class RequestedElementsType {
        [XmlElement("Name")] public XmlQualifiedName[] Name { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class ElementDataType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
        [XmlAttribute] public XmlQualifiedName Name { get; set; }
        [XmlAttribute] public bool Valid { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class ElementsType {
        [XmlElement("ElementData")] public ElementDataType[] ElementData { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class GetScannerElementsRequestType {
        public RequestedElementsType RequestedElements { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class GetScannerElementsResponseType {
        public ElementsType ScannerElements { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class GetJobElementsRequestType {
        public int JobId { get; set; }
        public RequestedElementsType RequestedElements { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class GetJobElementsResponseType {
        public ElementsType JobElements { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class JobSummaryType {
        public int JobId { get; set; }
        public string JobState { get; set; }
        public string JobName { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class JobSummaryListType {
        [XmlElement("JobSummary")] public JobSummaryType[] JobSummary { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class GetActiveJobsRequestType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class GetActiveJobsResponseType {
        public JobSummaryListType ActiveJobs { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class GetJobHistoryRequestType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class GetJobHistoryResponseType {
        public JobSummaryListType JobHistory { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class GetInterfaceVersionRequestType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class GetInterfaceVersionResponseType {
        public string Version { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class ScanAvailableEventType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class ScannerElementsChangeEventType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class ScannerStatusSummaryEventType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class ScannerStatusConditionEventType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class ScannerStatusConditionClearedEventType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class JobStatusEventType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public partial class JobEndStateEventType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void CreateScanJobCompletedEventHandler(object sender, CreateScanJobCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CreateScanJobCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CreateScanJobCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public CreateScanJobResponseType Result { get { this.RaiseExceptionIfNecessary(); return ((CreateScanJobResponseType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void RetrieveImageCompletedEventHandler(object sender, RetrieveImageCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class RetrieveImageCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal RetrieveImageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public RetrieveImageResponseType Result { get { this.RaiseExceptionIfNecessary(); return ((RetrieveImageResponseType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void CancelJobCompletedEventHandler(object sender, CancelJobCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CancelJobCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CancelJobCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public CancelJobResponseType Result { get { this.RaiseExceptionIfNecessary(); return ((CancelJobResponseType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ValidateScanTicketCompletedEventHandler(object sender, ValidateScanTicketCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ValidateScanTicketCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ValidateScanTicketCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ValidateScanTicketResponseType Result { get { this.RaiseExceptionIfNecessary(); return ((ValidateScanTicketResponseType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void GetScannerElementsCompletedEventHandler(object sender, GetScannerElementsCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetScannerElementsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetScannerElementsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GetScannerElementsResponseType Result { get { this.RaiseExceptionIfNecessary(); return ((GetScannerElementsResponseType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void GetJobElementsCompletedEventHandler(object sender, GetJobElementsCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetJobElementsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetJobElementsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GetJobElementsResponseType Result { get { this.RaiseExceptionIfNecessary(); return ((GetJobElementsResponseType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void GetActiveJobsCompletedEventHandler(object sender, GetActiveJobsCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetActiveJobsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetActiveJobsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GetActiveJobsResponseType Result { get { this.RaiseExceptionIfNecessary(); return ((GetActiveJobsResponseType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void GetJobHistoryCompletedEventHandler(object sender, GetJobHistoryCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetJobHistoryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetJobHistoryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GetJobHistoryResponseType Result { get { this.RaiseExceptionIfNecessary(); return ((GetJobHistoryResponseType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void GetInterfaceVersionCompletedEventHandler(object sender, GetInterfaceVersionCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetInterfaceVersionCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetInterfaceVersionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GetInterfaceVersionResponseType Result { get { this.RaiseExceptionIfNecessary(); return ((GetInterfaceVersionResponseType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ScanAvailableEventCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ScannerElementsChangeEventCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ScannerStatusSummaryEventCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ScannerStatusConditionEventCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ScannerStatusConditionClearedEventCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void JobStatusEventCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void JobEndStateEventCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}

#pragma warning restore 1591
