// The WS-Addressing and WS-Eventing headers beside ActionType, and the print interdiction types the rest of wsd_proxy uses.
#pragma warning disable 1591

namespace wsd_proxy.InterdictionPrint {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Serialization;
    using wsd_proxy.WSDPrintWse3;

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
    public partial class AttributedURI : System.Web.Services.Protocols.SoapHeader {
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
    [XmlRoot("To", Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing", IsNullable=false)]
    public partial class ToType : AttributedURI {
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
    [XmlRoot("MessageID", Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing", IsNullable=false)]
    public partial class MessageIdType : AttributedURI {
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
    [XmlRoot("RelatesTo", Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing", IsNullable=false)]
    public partial class Relationship : System.Web.Services.Protocols.SoapHeader {
        [XmlAttribute] public XmlQualifiedName RelationshipType { get; set; }
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
    [XmlRoot("From", Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing", IsNullable=false)]
    public partial class EndpointReferenceType : System.Web.Services.Protocols.SoapHeader {
        public AttributedURI Address { get; set; }
        public ReferenceParametersType ReferenceParameters { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
    [XmlRoot("ReplyTo", Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing", IsNullable=false)]
    public partial class ReplyToType : EndpointReferenceType {
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
    public partial class ReferenceParametersType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
    [XmlRoot("Identifier", Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing", IsNullable=false)]
    public partial class IdentifierType : System.Web.Services.Protocols.SoapHeader {
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.xmlsoap.org/ws/2006/02/devprof")]
    [XmlRoot("ServiceId", Namespace="http://schemas.xmlsoap.org/ws/2006/02/devprof", IsNullable=false)]
    public partial class ServiceIdType : System.Web.Services.Protocols.SoapHeader {
        [XmlText] public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/Interdiction")]
    public partial class RequestHeadersType {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [System.Serializable]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public enum ComponentGroupBaseType { InputBin, Marker, MediaPath, OutputBin, Finisher, Interface, Other }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [System.Serializable]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public enum ConditionNameBaseType { CoverOpen, InputBinEmpty, InputBinMissing, MarkerSupplyEmpty, MarkerSupplyLow, MediaJam, OutputBinFull, Other }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class GetPrinterElementsResponseType {
        public PrinterElementsType PrinterElements { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class PrinterElementsType {
        [XmlElement("ElementData")] public PrinterElementDataType[] ElementData { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public partial class PrinterElementDataType {
        public PrinterStatusType PrinterStatus { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
        [XmlAttribute] public XmlQualifiedName Name { get; set; }
        [XmlAttribute] public bool Valid { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
    public partial class NotifyGetPrinterElementsResponseResultType {
        public GetPrinterElementsResponseType FilteredResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
    public partial class NotifyCreatePrintJobRequestType {
        public CreatePrintJobRequestType IncomingRequest { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
    public partial class NotifyCreatePrintJobRequestResultType {
        public CreatePrintJobRequestType FilteredRequest { get; set; }
        public CreatePrintJobResponseType PreemptedResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
    public partial class NotifyCreatePrintJobResponseType {
        public CreatePrintJobResponseType OutgoingResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
    public partial class NotifyCreatePrintJobResponseResultType {
        public CreatePrintJobResponseType FilteredResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
    public partial class NotifySendDocumentRequestType {
        public SendDocumentRequestType IncomingRequest { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
    public partial class NotifySendDocumentRequestResultType {
        public SendDocumentRequestType FilteredRequest { get; set; }
        public SendDocumentResponseType PreemptedResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
    public partial class NotifySendDocumentResponseType {
        public SendDocumentResponseType OutgoingResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
    public partial class NotifySendDocumentResponseResultType {
        public SendDocumentResponseType FilteredResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
    public partial class NotifyAddDocumentRequestType {
        public AddDocumentRequestType IncomingRequest { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
    public partial class NotifyAddDocumentRequestResultType {
        public AddDocumentRequestType FilteredRequest { get; set; }
        public AddDocumentResponseType PreemptedResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
    public partial class NotifyAddDocumentResponseType {
        public AddDocumentResponseType OutgoingResponse { get; set; }
    }

    [GeneratedCode("wsdl", "2.0.50727.42"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
    public partial class NotifyAddDocumentResponseResultType {
        public AddDocumentResponseType FilteredResponse { get; set; }
    }
}

#pragma warning restore 1591
