#pragma warning disable 1591

namespace wsd_scan.WSDScanService {
    using wsd_proxy.InterdictionPrint;
    using wsd_proxy.WSDScanWse3;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ScannerServiceBinding", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
    public interface IScannerServiceBinding {

        ToType To {
            get;
            set;
        }

        ServiceIdType ServiceId {
            get;
            set;
        }

        ActionType Action {
            get;
            set;
        }

        MessageIdType MessageID {
            get;
            set;
        }

        Relationship RelatesTo {
            get;
            set;
        }

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/CreateScanJob", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateScanJobResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
        CreateScanJobResponseType CreateScanJob([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] CreateScanJobRequestType CreateScanJobRequest);

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/RetrieveImage", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("RetrieveImageResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
        RetrieveImageResponseType RetrieveImage([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] RetrieveImageRequestType RetrieveImageRequest);

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/CancelJob", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CancelJobResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
        CancelJobResponseType CancelJob([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] CancelJobRequestType CancelJobRequest);

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/ValidateScanTicket", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ValidateScanTicketResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
        ValidateScanTicketResponseType ValidateScanTicket([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] ValidateScanTicketRequestType ValidateScanTicketRequest);

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/GetScannerElements", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetScannerElementsResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
        GetScannerElementsResponseType GetScannerElements([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] GetScannerElementsRequestType GetScannerElementsRequest);

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/GetJobElements", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetJobElementsResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
        GetJobElementsResponseType GetJobElements([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] GetJobElementsRequestType GetJobElementsRequest);

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/GetActiveJobs", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetActiveJobsResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
        GetActiveJobsResponseType GetActiveJobs([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] GetActiveJobsRequestType GetActiveJobsRequest);

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RelatesTo", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/GetJobHistory", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetJobHistoryResponse", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")]
        GetJobHistoryResponseType GetJobHistory([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] GetJobHistoryRequestType GetJobHistoryRequest);

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/ScanAvailableEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        void ScanAvailableEvent([System.Xml.Serialization.XmlElementAttribute("ScanAvailableEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] ScanAvailableEventType ScanAvailableEvent1);

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/ScannerElementsChangeEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        void ScannerElementsChangeEvent([System.Xml.Serialization.XmlElementAttribute("ScannerElementsChangeEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] ScannerElementsChangeEventType ScannerElementsChangeEvent1);

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/ScannerStatusSummaryEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        void ScannerStatusSummaryEvent([System.Xml.Serialization.XmlElementAttribute("ScannerStatusSummaryEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] ScannerStatusSummaryEventType ScannerStatusSummaryEvent1);

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/ScannerStatusConditionEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        void ScannerStatusConditionEvent([System.Xml.Serialization.XmlElementAttribute("ScannerStatusConditionEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] ScannerStatusConditionEventType ScannerStatusConditionEvent1);

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/ScannerStatusConditionClearedEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        void ScannerStatusConditionClearedEvent([System.Xml.Serialization.XmlElementAttribute("ScannerStatusConditionClearedEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] ScannerStatusConditionClearedEventType ScannerStatusConditionClearedEvent1);

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/JobStatusEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        void JobStatusEvent([System.Xml.Serialization.XmlElementAttribute("JobStatusEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] JobStatusEventType JobStatusEvent1);

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Action")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("To")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ServiceId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/windows/2006/08/wdp/scan/JobEndStateEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        void JobEndStateEvent([System.Xml.Serialization.XmlElementAttribute("JobEndStateEvent", Namespace="http://schemas.microsoft.com/windows/2006/08/wdp/scan")] JobEndStateEventType JobEndStateEvent1);
    }
}

#pragma warning restore 1591
