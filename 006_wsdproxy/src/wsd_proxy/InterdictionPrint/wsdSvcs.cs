using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using wsd_service.WSDPrint;

namespace wsd_proxy.InterdictionPrint {
	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class NotifyGetPrinterElementsRequestType {

		private GetPrinterElementsRequestType incomingRequestField;

		public GetPrinterElementsRequestType IncomingRequest {
			get {
				return this.incomingRequestField;
			}
			set {
				this.incomingRequestField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://schemas.xmlsoap.org/ws/2004/08/addressing")]
	[XmlRoot ("Action", Namespace = "http://schemas.xmlsoap.org/ws/2004/08/addressing", IsNullable = false)]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class ActionType : AttributedURI
	{
	}

	[Serializable()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class NotifyGetPrinterElementsResponseType {

		private GetPrinterElementsResponseType outgoingResponseField;

		public GetPrinterElementsResponseType OutgoingResponse {
			get {
				return this.outgoingResponseField;
			}
			set {
				this.outgoingResponseField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class NotifyGetPrinterElementsRequestResultType {

		private GetPrinterElementsRequestType filteredRequestField;

		private GetPrinterElementsResponseType preemptedResponseField;

		public GetPrinterElementsRequestType FilteredRequest {
			get {
				return this.filteredRequestField;
			}
			set {
				this.filteredRequestField = value;
			}
		}

		public GetPrinterElementsResponseType PreemptedResponse {
			get {
				return this.preemptedResponseField;
			}
			set {
				this.preemptedResponseField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class QNameExtType {

		private XmlAttribute [] anyAttrField;

		private XmlQualifiedName valueField;

		[XmlAnyAttribute]
		public XmlAttribute [] AnyAttr {
			get {
				return this.anyAttrField;
			}
			set {
				this.anyAttrField = value;
			}
		}

		[XmlText]
		public XmlQualifiedName Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
	[XmlInclude (typeof (ConditionHistoryEntryType))]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class DeviceConditionType {

		private DateTimeExtType timeField;

		private ConditionNameType nameField;

		private ConditionComponentType componentField;

		private ConditionSeverityType severityField;

		private XmlElement [] anyField;

		private int idField;

		private XmlAttribute [] anyAttrField;

		public DateTimeExtType Time {
			get {
				return this.timeField;
			}
			set {
				this.timeField = value;
			}
		}

		public ConditionNameType Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}

		public ConditionComponentType Component {
			get {
				return this.componentField;
			}
			set {
				this.componentField = value;
			}
		}

		public ConditionSeverityType Severity {
			get {
				return this.severityField;
			}
			set {
				this.severityField = value;
			}
		}

		[XmlAnyElement]
		public XmlElement [] Any {
			get {
				return this.anyField;
			}
			set {
				this.anyField = value;
			}
		}

		[XmlAttribute]
		public int Id {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
		}

		[XmlAnyAttribute]
		public XmlAttribute [] AnyAttr {
			get {
				return this.anyAttrField;
			}
			set {
				this.anyAttrField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class DateTimeExtType {

		private XmlAttribute [] anyAttrField;

		private System.DateTime valueField;

		[XmlAnyAttribute]
		public XmlAttribute [] AnyAttr {
			get {
				return this.anyAttrField;
			}
			set {
				this.anyAttrField = value;
			}
		}

		[XmlText]
		public System.DateTime Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class ConditionNameType {

		private XmlAttribute [] anyAttrField;

		private ConditionNameBaseType valueField;

		[XmlAnyAttribute]
		public XmlAttribute [] AnyAttr {
			get {
				return this.anyAttrField;
			}
			set {
				this.anyAttrField = value;
			}
		}

		[XmlText]
		public ConditionNameBaseType Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class ConditionComponentType {

		private ComponentGroupType groupField;

		private ComponentNameType nameField;

		private XmlAttribute [] anyAttrField;

		public ComponentGroupType Group {
			get {
				return this.groupField;
			}
			set {
				this.groupField = value;
			}
		}

		public ComponentNameType Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}

		[XmlAnyAttribute]
		public XmlAttribute [] AnyAttr {
			get {
				return this.anyAttrField;
			}
			set {
				this.anyAttrField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class ComponentGroupType {

		private XmlAttribute [] anyAttrField;

		private ComponentGroupBaseType valueField;

		[XmlAnyAttribute]
		public XmlAttribute [] AnyAttr {
			get {
				return this.anyAttrField;
			}
			set {
				this.anyAttrField = value;
			}
		}

		[XmlText]
		public ComponentGroupBaseType Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class ComponentNameType {

		private XmlAttribute [] anyAttrField;

		private string valueField;

		[XmlAnyAttribute]
		public XmlAttribute [] AnyAttr {
			get {
				return this.anyAttrField;
			}
			set {
				this.anyAttrField = value;
			}
		}

		[XmlText (DataType = "NMTOKEN")]
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class IntZeroExtType {

		private XmlAttribute [] anyAttrField;

		private int valueField;

		[XmlAnyAttribute]
		public XmlAttribute [] AnyAttr {
			get {
				return this.anyAttrField;
			}
			set {
				this.anyAttrField = value;
			}
		}

		[XmlText]
		public int Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class ConditionSeverityType {

		private XmlAttribute [] anyAttrField;

		private ConditionSeverityBaseType valueField;

		[XmlAnyAttribute]
		public XmlAttribute [] AnyAttr {
			get {
				return this.anyAttrField;
			}
			set {
				this.anyAttrField = value;
			}
		}

		[XmlText]
		public ConditionSeverityBaseType Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (TypeName = "GetPrinterElementsRequestType", Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class GetPrinterElementsRequestType1 {

		private RequestedPrinterElementsType requestedElementsField;

		public RequestedPrinterElementsType RequestedElements {
			get {
				return this.requestedElementsField;
			}
			set {
				this.requestedElementsField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class PrinterStatusType {

		private DateTimeExtType printerCurrentTimeField;

		private PrinterStateType printerStateField;

		private PrinterStateReasonType printerPrimaryStateReasonField;

		private PrinterStateReasonsType printerStateReasonsField;

		private IntZeroExtType queuedJobCountField;

		private ActiveConditionTableType activeConditionField;

		private ConditionHistoryTableType conditionHistoryField;

		private XmlElement [] anyField;

		private XmlAttribute [] anyAttrField;

		public DateTimeExtType PrinterCurrentTime {
			get {
				return this.printerCurrentTimeField;
			}
			set {
				this.printerCurrentTimeField = value;
			}
		}

		public PrinterStateType PrinterState {
			get {
				return this.printerStateField;
			}
			set {
				this.printerStateField = value;
			}
		}

		public PrinterStateReasonType PrinterPrimaryStateReason {
			get {
				return this.printerPrimaryStateReasonField;
			}
			set {
				this.printerPrimaryStateReasonField = value;
			}
		}

		public PrinterStateReasonsType PrinterStateReasons {
			get {
				return this.printerStateReasonsField;
			}
			set {
				this.printerStateReasonsField = value;
			}
		}

		public IntZeroExtType QueuedJobCount {
			get {
				return this.queuedJobCountField;
			}
			set {
				this.queuedJobCountField = value;
			}
		}

		public ActiveConditionTableType ActiveCondition {
			get {
				return this.activeConditionField;
			}
			set {
				this.activeConditionField = value;
			}
		}

		public ConditionHistoryTableType ConditionHistory {
			get {
				return this.conditionHistoryField;
			}
			set {
				this.conditionHistoryField = value;
			}
		}

		[XmlAnyElement]
		public XmlElement [] Any {
			get {
				return this.anyField;
			}
			set {
				this.anyField = value;
			}
		}

		[XmlAnyAttribute]
		public XmlAttribute [] AnyAttr {
			get {
				return this.anyAttrField;
			}
			set {
				this.anyAttrField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class PrinterStateType {

		private XmlAttribute [] anyAttrField;

		private string valueField;

		[XmlAnyAttribute]
		public XmlAttribute [] AnyAttr {
			get {
				return this.anyAttrField;
			}
			set {
				this.anyAttrField = value;
			}
		}

		[XmlText]
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class PrinterStateReasonType {

		private XmlAttribute [] anyAttrField;

		private string valueField;

		[XmlAnyAttribute]
		public XmlAttribute [] AnyAttr {
			get {
				return this.anyAttrField;
			}
			set {
				this.anyAttrField = value;
			}
		}

		[XmlText]
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class PrinterStateReasonsType {

		private PrinterStateReasonType [] printerStateReasonField;

		private XmlAttribute [] anyAttrField;

		[XmlElement ("PrinterStateReason")]
		public PrinterStateReasonType [] PrinterStateReason {
			get {
				return this.printerStateReasonField;
			}
			set {
				this.printerStateReasonField = value;
			}
		}

		[XmlAnyAttribute]
		public XmlAttribute [] AnyAttr {
			get {
				return this.anyAttrField;
			}
			set {
				this.anyAttrField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class ActiveConditionTableType {

		private DeviceConditionType [] deviceConditionField;

		private XmlAttribute [] anyAttrField;

		[XmlElement ("DeviceCondition")]
		public DeviceConditionType [] DeviceCondition {
			get {
				return this.deviceConditionField;
			}
			set {
				this.deviceConditionField = value;
			}
		}

		[XmlAnyAttribute]
		public XmlAttribute [] AnyAttr {
			get {
				return this.anyAttrField;
			}
			set {
				this.anyAttrField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class ConditionHistoryEntryType : DeviceConditionType {

		private DateTimeExtType clearTimeField;

		public DateTimeExtType ClearTime {
			get {
				return this.clearTimeField;
			}
			set {
				this.clearTimeField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class ConditionHistoryTableType {

		private ConditionHistoryEntryType [] conditionHistoryEntryField;

		private XmlAttribute [] anyAttrField;

		[XmlElement ("ConditionHistoryEntry")]
		public ConditionHistoryEntryType [] ConditionHistoryEntry {
			get {
				return this.conditionHistoryEntryField;
			}
			set {
				this.conditionHistoryEntryField = value;
			}
		}

		[XmlAnyAttribute]
		public XmlAttribute [] AnyAttr {
			get {
				return this.anyAttrField;
			}
			set {
				this.anyAttrField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class RequestedPrinterElementsType {

		private QNameExtType [] nameField;

		private XmlAttribute [] anyAttrField;

		[XmlElement ("Name")]
		public QNameExtType [] Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}

		[XmlAnyAttribute]
		public XmlAttribute [] AnyAttr {
			get {
				return this.anyAttrField;
			}
			set {
				this.anyAttrField = value;
			}
		}
	}

	[Serializable ()]
	[DesignerCategory ("code")]
	[DebuggerStepThrough ()]
	[XmlType (Namespace = "http://www.obrefen.com/ws/2006/08/InterdictionPrint")]
	[GeneratedCode ("wsdl", "2.0.50727.42")]
	public class GetPrinterElementsRequestType {

		private RequestHeadersType requestHeadersField;

		private GetPrinterElementsRequestType1 getPrinterElementsRequestField;

		[XmlElement (Namespace = "http://www.obrefen.com/ws/2006/08/Interdiction")]
		public RequestHeadersType RequestHeaders {
			get {
				return this.requestHeadersField;
			}
			set {
				this.requestHeadersField = value;
			}
		}

		[XmlElement (Namespace = "http://schemas.microsoft.com/windows/2006/08/wdp/print")]
		public GetPrinterElementsRequestType1 GetPrinterElementsRequest {
			get {
				return this.getPrinterElementsRequestField;
			}
			set {
				this.getPrinterElementsRequestField = value;
			}
		}
	}
}
