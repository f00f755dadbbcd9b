namespace wsd_service.WSDPrint
{
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using wsd_proxy.InterdictionPrint;
    using wsd_proxy.WSDPrintWse3;
    using GetPrinterElementsRequestType = wsd_proxy.InterdictionPrint.GetPrinterElementsRequestType1;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PrinterServiceBinding", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public interface IPrinterServiceBinding {
        ToType To { get; set; }
        ServiceIdType ServiceId { get; set; }
        ActionType Action { get; set; }
        MessageIdType MessageID { get; set; }
        Relationship RelatesTo { get; set; }
        IdentifierType Identifier { get; set; }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/CreatePrintJob", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreatePrintJobResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        CreatePrintJobResponseType CreatePrintJob([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] CreatePrintJobRequestType CreatePrintJobRequest);

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/SendDocument", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [return: System.Xml.Serialization.XmlElementAttribute("SendDocumentResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        SendDocumentResponseType SendDocument([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] SendDocumentRequestType SendDocumentRequest);
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/AddDocument", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddDocumentResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        AddDocumentResponseType AddDocument([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] AddDocumentRequestType AddDocumentRequest);
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/CancelJob", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [return: System.Xml.Serialization.XmlElementAttribute("CancelJobResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        CancelJobResponseType CancelJob([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] CancelJobRequestType CancelJobRequest);
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/GetPrinterElements", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPrinterElementsResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        GetPrinterElementsResponseType GetPrinterElements([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] GetPrinterElementsRequestType GetPrinterElementsRequest);
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/GetJobElements", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetJobElementsResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        GetJobElementsResponseType GetJobElements([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] GetJobElementsRequestType GetJobElementsRequest);
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/GetActiveJobs", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetActiveJobsResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        GetActiveJobsResponseType GetActiveJobs([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] GetActiveJobsRequestType GetActiveJobsRequest);
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/GetJobHistory", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetJobHistoryResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        GetJobHistoryResponseType GetJobHistory([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] GetJobHistoryRequestType GetJobHistoryRequest);
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/SetEventRate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetEventRateResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        SetEventRateResponseType SetEventRate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] SetEventRateRequestType SetEventRateRequest);
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Identifier")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/PrinterElementsChangeEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        void PrinterElementsChangeEvent([System.Xml.Serialization.XmlElementAttribute("PrinterElementsChangeEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] PrinterElementsChangeEventType PrinterElementsChangeEvent1);
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/PrinterStatusSummaryEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Identifier")]
        void PrinterStatusSummaryEvent([System.Xml.Serialization.XmlElementAttribute("PrinterStatusSummaryEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] PrinterStatusSummaryEventType PrinterStatusSummaryEvent1);
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/PrinterStatusConditionEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Identifier")]
        void PrinterStatusConditionEvent([System.Xml.Serialization.XmlElementAttribute("PrinterStatusConditionEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] PrinterStatusConditionEventType PrinterStatusConditionEvent1);
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/PrinterStatusConditionClearedEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Identifier")]
        [System.Web.Services.WebMethodAttribute()]
        void PrinterStatusConditionClearedEvent([System.Xml.Serialization.XmlElementAttribute("PrinterStatusConditionClearedEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] PrinterStatusConditionClearedEventType PrinterStatusConditionClearedEvent1);
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Identifier")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/JobStatusEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        void JobStatusEvent([System.Xml.Serialization.XmlElementAttribute("JobStatusEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] JobStatusEventType JobStatusEvent1);
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Identifier")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/print/JobEndStateEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        void JobEndStateEvent([System.Xml.Serialization.XmlElementAttribute("JobEndStateEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")] JobEndStateEventType JobEndStateEvent1);
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public enum InputBinFeedDirectionBaseType {
        
        /// <remarks/>
        LongEdgeFirst,
        
        /// <remarks/>
        ShortEdgeFirst,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public enum NUpDirectionRestrictionType {
        
        /// <remarks/>
        RightDown,
        
        /// <remarks/>
        DownRight,
        
        /// <remarks/>
        LeftDown,
        
        /// <remarks/>
        DownLeft,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PrinterSubscriptionManagerBinding", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
    public interface IPrinterSubscriptionManagerBinding {
        ToType To { get; set; }
        ActionType Action { get; set; }
        MessageIdType MessageID { get; set; }
        ReplyToType ReplyTo { get; set; }
        EndpointReferenceType From { get; set; }
        IdentifierType Identifier { get; set; }
        Relationship RelatesTo { get; set; }

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/08/eventing/Renew", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("From")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ReplyTo")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Identifier")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("RenewResponse", Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
        RenewResponse RenewOp([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")] Renew Renew);
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("From")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ReplyTo")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/08/eventing/GetStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStatusResponse", Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
        GetStatusResponse GetStatusOp([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")] GetStatus GetStatus);

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("From")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ReplyTo")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/08/eventing/Unsubscribe", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Identifier")]
        [return: System.Xml.Serialization.XmlElementAttribute("UnsubscribeResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/print")]
        UnsubscribeResponse UnsubscribeOp([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")] Unsubscribe Unsubscribe);
    }
}
