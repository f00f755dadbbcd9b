// Message, ticket and WS-Eventing types of the WSD print bindings (wprt and wse namespaces of their attributes).
#pragma warning disable 1591

namespace wsd_proxy.WSDPrintWse3 {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Serialization;
    using wsd_proxy.InterdictionPrint;
    using wsd_service.WSDPrint;

    public interface IValue<T> {
        T Value { get; set; }
    }

    public interface IHonorable<T> : IValue<T> {
        bool MustHonor { get; set; }
        bool MustHonorSpecified { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class JobNameType {
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class JobOriginatingUserNameType {
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class String255ExtType {
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class AnyURIExtType {
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class CompressionType {
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class DocumentFormatType {
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class HolePunchEdgeType {
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class HolePunchPatternType {
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class JobStateType {
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class MediaSizeNameType : IHonorable<string> {
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified), DefaultValue(false)] public bool MustHonor { get; set; }
        [XmlIgnore] public bool MustHonorSpecified { get; set; }
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class MediaTypeBaseType : IHonorable<string> {
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified), DefaultValue(false)] public bool MustHonor { get; set; }
        [XmlIgnore] public bool MustHonorSpecified { get; set; }
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class OrientationType : IHonorable<string> {
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified), DefaultValue(false)] public bool MustHonor { get; set; }
        [XmlIgnore] public bool MustHonorSpecified { get; set; }
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class PrintQualityType : IHonorable<string> {
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified), DefaultValue(false)] public bool MustHonor { get; set; }
        [XmlIgnore] public bool MustHonorSpecified { get; set; }
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class SidesType : IHonorable<string> {
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified), DefaultValue(false)] public bool MustHonor { get; set; }
        [XmlIgnore] public bool MustHonorSpecified { get; set; }
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class JobCopiesType : IHonorable<int> {
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified), DefaultValue(false)] public bool MustHonor { get; set; }
        [XmlIgnore] public bool MustHonorSpecified { get; set; }
        [XmlText] public int Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class JobPriorityType : IHonorable<int> {
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified), DefaultValue(false)] public bool MustHonor { get; set; }
        [XmlIgnore] public bool MustHonorSpecified { get; set; }
        [XmlText] public int Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class JobIdType {
        [XmlText] public int Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class IntExtType : IValue<int> {
        [XmlText] public int Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class NUpPagesPerSheetType : IValue<int> {
        [XmlText] public int Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class NUpDirectionType : IValue<NUpDirectionRestrictionType> {
        [XmlText] public NUpDirectionRestrictionType Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class PrintTicketType {
        public JobDescriptionType JobDescription { get; set; }
        public JobProcessingType JobProcessing { get; set; }
        public DocumentProcessingType DocumentProcessing { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class JobDescriptionType {
        public JobNameType JobName { get; set; }
        public JobOriginatingUserNameType JobOriginatingUserName { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class JobProcessingType {
        public JobCopiesType Copies { get; set; }
        public JobFinishingsType JobFinishings { get; set; }
        public JobPriorityType Priority { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class StapleDetailsType {
        public StapleAngleType Angle { get; set; }
        public StapleLocationType Location { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class HolePunchDetailsType {
        public HolePunchEdgeType Edge { get; set; }
        public HolePunchPatternType Pattern { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class NumberUpType {
        public NUpDirectionType Direction { get; set; }
        public NUpPagesPerSheetType PagesPerSheet { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class ResolutionType {
        public IntExtType Width { get; set; }
        public IntExtType Height { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://xml.namespaces.obrefen.com/enterprise/wsd/xrxjob/2009/01")]
    public partial class JobExtType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class CreatePrintJobRequestType {
        public PrintTicketType PrintTicket { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class CreatePrintJobResponseType {
        public JobIdType JobId { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class DocumentDescriptionType {
        public int DocumentId { get; set; }
        public String255ExtType DocumentName { get; set; }
        public AnyURIExtType DocumentUrl { get; set; }
        public CompressionType Compression { get; set; }
        public DocumentFormatType Format { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class SendDocumentRequestType {
        public JobIdType JobId { get; set; }
        public DocumentDescriptionType DocumentDescription { get; set; }
        public BooleanExtType LastDocument { get; set; }
        public SendDocumentRequestTypeDocumentData DocumentData { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class SendDocumentRequestTypeDocumentData {
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2005/05/xmlmime")] public string contentType { get; set; }
        [XmlText(DataType="base64Binary")] public byte[] Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class SendDocumentResponseType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class AddDocumentRequestType {
        public JobIdType JobId { get; set; }
        public DocumentDescriptionType DocumentDescription { get; set; }
        public BooleanExtType LastDocument { get; set; }
        public AnyURIExtType DocumentUrl { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class AddDocumentResponseType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class CancelJobRequestType {
        public JobIdType JobId { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class CancelJobResponseType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class RequestedJobElementsType {
        [XmlElement("Name")] public QNameExtType[] Name { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class GetJobElementsRequestType {
        public JobIdType JobId { get; set; }
        public RequestedJobElementsType RequestedElements { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class GetJobElementsResponseType {
        public JobElementsType JobElements { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class JobElementsType {
        [XmlElement("ElementData")] public JobElementDataType[] ElementData { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class JobElementDataType {
        public JobStatusType JobStatus { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
        [XmlAttribute] public XmlQualifiedName Name { get; set; }
        [XmlAttribute] public bool Valid { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class JobStatusType {
        public JobIdType JobId { get; set; }
        public JobStateType JobState { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class JobSummaryType {
        public JobIdType JobId { get; set; }
        public JobNameType JobName { get; set; }
        public JobOriginatingUserNameType JobOriginatingUserName { get; set; }
        public JobStateType JobState { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class JobSummaryListType {
        [XmlElement("JobSummary")] public JobSummaryType[] JobSummary { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class GetActiveJobsRequestType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class GetActiveJobsResponseType {
        public JobSummaryListType ActiveJobs { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class GetJobHistoryRequestType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class GetJobHistoryResponseType {
        public JobSummaryListType JobHistory { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class SetEventRateRequestType {
        public IntExtType EventRate { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class SetEventRateResponseType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class GetInterfaceVersionRequestType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class GetInterfaceVersionResponseType {
        public string Version { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class PrinterElementsChangeEventType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class PrinterStatusSummaryEventType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class PrinterStatusConditionEventType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class PrinterStatusConditionClearedEventType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class JobStatusEventType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class JobEndStateEventType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
    public partial class SubscribeRequestType {
        public EndpointReferenceType EndTo { get; set; }
        public DeliveryType Delivery { get; set; }
        public string Expires { get; set; }
        public FilterType Filter { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
    public partial class DeliveryType {
        public EndpointReferenceType NotifyTo { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
        [XmlAttribute] public string Mode { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
    public partial class FilterType {
        [XmlText, XmlAnyElement] public XmlNode[] Any { get; set; }
        [XmlAttribute] public string Dialect { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
    public partial class SubscribeResponseType {
        public EndpointReferenceType SubscriptionManager { get; set; }
        public string Expires { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
    [XmlRoot("Renew", Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing", IsNullable=false)]
    public partial class Renew {
        public string Expires { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
    [XmlRoot("RenewResponse", Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing", IsNullable=false)]
    public partial class RenewResponse {
        public string Expires { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
    [XmlRoot("GetStatus", Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing", IsNullable=false)]
    public partial class GetStatus {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
    [XmlRoot("GetStatusResponse", Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing", IsNullable=false)]
    public partial class GetStatusResponse {
        public string Expires { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
    [XmlRoot("Unsubscribe", Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing", IsNullable=false)]
    public partial class Unsubscribe {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
    public partial class UnsubscribeResponse {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
    [XmlRoot("SubscriptionEnd", Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing", IsNullable=false)]
    public partial class SubscriptionEnd {
        public EndpointReferenceType SubscriptionManager { get; set; }
        public string Status { get; set; }
        public string Reason { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void CreatePrintJobCompletedEventHandler(object sender, CreatePrintJobCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CreatePrintJobCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CreatePrintJobCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public CreatePrintJobResponseType Result { get { this.RaiseExceptionIfNecessary(); return ((CreatePrintJobResponseType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void SendDocumentCompletedEventHandler(object sender, SendDocumentCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class SendDocumentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SendDocumentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public SendDocumentResponseType Result { get { this.RaiseExceptionIfNecessary(); return ((SendDocumentResponseType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void AddDocumentCompletedEventHandler(object sender, AddDocumentCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AddDocumentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AddDocumentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public AddDocumentResponseType Result { get { this.RaiseExceptionIfNecessary(); return ((AddDocumentResponseType)(this.results[0])); } }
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
    public delegate void GetPrinterElementsCompletedEventHandler(object sender, GetPrinterElementsCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetPrinterElementsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetPrinterElementsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GetPrinterElementsResponseType Result { get { this.RaiseExceptionIfNecessary(); return ((GetPrinterElementsResponseType)(this.results[0])); } }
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
    public delegate void SetEventRateCompletedEventHandler(object sender, SetEventRateCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class SetEventRateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SetEventRateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public SetEventRateResponseType Result { get { this.RaiseExceptionIfNecessary(); return ((SetEventRateResponseType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void PrinterElementsChangeEventCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void PrinterStatusSummaryEventCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void PrinterStatusConditionEventCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void PrinterStatusConditionClearedEventCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void JobStatusEventCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void JobEndStateEventCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void SubscriptionEndCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void SubscribeOpCompletedEventHandler(object sender, SubscribeOpCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class SubscribeOpCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SubscribeOpCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public SubscribeResponseType Result { get { this.RaiseExceptionIfNecessary(); return ((SubscribeResponseType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void RenewOpCompletedEventHandler(object sender, RenewOpCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class RenewOpCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal RenewOpCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public RenewResponse Result { get { this.RaiseExceptionIfNecessary(); return ((RenewResponse)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void GetStatusOpCompletedEventHandler(object sender, GetStatusOpCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetStatusOpCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetStatusOpCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GetStatusResponse Result { get { this.RaiseExceptionIfNecessary(); return ((GetStatusResponse)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void UnsubscribeOpCompletedEventHandler(object sender, UnsubscribeOpCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class UnsubscribeOpCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UnsubscribeOpCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UnsubscribeResponse Result { get { this.RaiseExceptionIfNecessary(); return ((UnsubscribeResponse)(this.results[0])); } }
    }
}

#pragma warning restore 1591
