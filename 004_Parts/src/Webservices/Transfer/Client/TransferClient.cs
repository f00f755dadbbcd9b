using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Microsoft.Web.Services3;
using System.Xml;
using System.Xml.Schema;
using Parts.Webservices.Discovery.Service;

namespace Parts.Webservices.Transfer.Client
{
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="ResourceBinding", Namespace="http://schemas.xmlsoap.org/ws/2004/09/transfer")]
    [XmlIncludeAttribute(typeof(tDocumented))]
    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class TransferService : WebServicesClientProtocol
    {
        private ToType toField;
        private ActionType actionField;
        private MessageIdType messageIDField;
        private ReplyToType replyToField;
        private Relationship relatesToField;
        
        private System.Threading.SendOrPostCallback GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PutOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateOperationCompleted;

        public TransferService()
        {
            this.Url = "http://localhost:3202/TransferService/";
        }

        public ToType To
        {
            get
            {
                return this.toField;
            }
            set
            {
                this.toField = value;
            }
        }

        public ActionType Action
        {
            get
            {
                return this.actionField;
            }
            set
            {
                this.actionField = value;
            }
        }

        public MessageIdType MessageID
        {
            get
            {
                return this.messageIDField;
            }
            set
            {
                this.messageIDField = value;
            }
        }

        public ReplyToType ReplyTo
        {
            get
            {
                return this.replyToField;
            }
            set
            {
                this.replyToField = value;
            }
        }

        public Relationship RelatesTo
        {
            get
            {
                return this.relatesToField;
            }
            set
            {
                this.relatesToField = value;
            }
        }

        public event GetCompletedEventHandler GetCompleted;

        public event PutCompletedEventHandler PutCompleted;

        public event DeleteCompletedEventHandler DeleteCompleted;

        public event CreateCompletedEventHandler CreateCompleted;

        [SoapHeaderAttribute("RelatesTo", Direction = SoapHeaderDirection.Out)]
        [SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/09/transfer/Get", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeaderAttribute("ReplyTo")]
        [SoapHeaderAttribute("Action", Direction = SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("To", Direction = SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("MessageID", Direction = SoapHeaderDirection.InOut)]
        [return: XmlElement("Metadata", Namespace = "http://schemas.xmlsoap.org/ws/2004/09/mex")]
        public Metadata Get([XmlElement("Get", Namespace = "http://schemas.xmlsoap.org/ws/2004/09/transfer")] GetType Get1)
        {
            object[] results = base.Invoke("Get", (new object[] {
                        Get1}));
            return (Metadata)results[0];
        }

        public System.IAsyncResult BeginGet(GetType Get1, System.AsyncCallback callback, object asyncState)
        {
            return base.BeginInvoke("Get", (new object[] {
                        Get1}), callback, asyncState);
        }
        
        public Metadata EndGet(System.IAsyncResult asyncResult)
        {
            object[] results = base.EndInvoke(asyncResult);
            return ((Metadata)(results[0]));
        }

        public void GetAsync(GetType Get1)
        {
            this.GetAsync(Get1, null);
        }
        
        public void GetAsync(GetType Get1, object userState)
        {
            if ((this.GetOperationCompleted == null))
            {
                this.GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOperationCompleted);
            }
            this.InvokeAsync("Get", (new object[] {
                        Get1}), this.GetOperationCompleted, userState);
        }
        
        private void OnGetOperationCompleted(object arg)
        {
            if ((this.GetCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompleted(this, new GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/09/transfer/Put", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeaderAttribute("RelatesTo", Direction = SoapHeaderDirection.Out)]
        [SoapHeaderAttribute("Action", Direction = SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("MessageID", Direction = SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("To", Direction = SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("ReplyTo")]
        [return: XmlElement("PutResponse", Namespace = "http://schemas.xmlsoap.org/ws/2004/09/transfer")]
        public PutResponseType Put([XmlElement("Put", Namespace = "http://schemas.xmlsoap.org/ws/2004/09/transfer")] PutType Put1)
        {
            object[] results = base.Invoke("Put", (new object[] {
                        Put1}));
            return ((PutResponseType)(results[0]));
        }

        public System.IAsyncResult BeginPut(PutType Put1, System.AsyncCallback callback, object asyncState)
        {
            return base.BeginInvoke("Put", (new object[] {
                        Put1}), callback, asyncState);
        }
        
        public PutResponseType EndPut(System.IAsyncResult asyncResult)
        {
            object[] results = base.EndInvoke(asyncResult);
            return ((PutResponseType)(results[0]));
        }
        
        public void PutAsync(PutType Put1)
        {
            this.PutAsync(Put1, null);
        }
        
        public void PutAsync(PutType Put1, object userState)
        {
            if ((this.PutOperationCompleted == null))
            {
                this.PutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPutOperationCompleted);
            }
            this.InvokeAsync("Put", (new object[] {
                        Put1}), this.PutOperationCompleted, userState);
        }
        
        private void OnPutOperationCompleted(object arg)
        {
            if ((this.PutCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PutCompleted(this, new PutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/09/transfer/Delete", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeaderAttribute("To", Direction = SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("ReplyTo")]
        [SoapHeaderAttribute("MessageID", Direction = SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("RelatesTo", Direction = SoapHeaderDirection.Out)]
        [SoapHeaderAttribute("Action", Direction = SoapHeaderDirection.InOut)]
        [return: XmlElement("DeleteResponse", Namespace = "http://schemas.xmlsoap.org/ws/2004/09/transfer")]
        public DeleteResponseType Delete([XmlElement("Delete", Namespace = "http://schemas.xmlsoap.org/ws/2004/09/transfer")] DeleteType Delete1)
        {
            object[] results = base.Invoke("Delete", (new object[] {
                        Delete1}));
            return ((DeleteResponseType)(results[0]));
        }

        public System.IAsyncResult BeginDelete(DeleteType Delete1, System.AsyncCallback callback, object asyncState)
        {
            return base.BeginInvoke("Delete", (new object[] {
                        Delete1}), callback, asyncState);
        }
        
        public DeleteResponseType EndDelete(System.IAsyncResult asyncResult)
        {
            object[] results = base.EndInvoke(asyncResult);
            return ((DeleteResponseType)(results[0]));
        }

        public void DeleteAsync(DeleteType Delete1)
        {
            this.DeleteAsync(Delete1, null);
        }
        
        public void DeleteAsync(DeleteType Delete1, object userState)
        {
            if ((this.DeleteOperationCompleted == null))
            {
                this.DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteOperationCompleted);
            }
            this.InvokeAsync("Delete", (new object[] {
                        Delete1}), this.DeleteOperationCompleted, userState);
        }
        
        private void OnDeleteOperationCompleted(object arg)
        {
            if ((this.DeleteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapHeaderAttribute("MessageID", Direction = SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("ReplyTo")]
        [SoapHeaderAttribute("To", Direction = SoapHeaderDirection.InOut)]
        [SoapHeaderAttribute("RelatesTo", Direction = SoapHeaderDirection.Out)]
        [SoapHeaderAttribute("Action", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://schemas.xmlsoap.org/ws/2004/09/transfer/Create", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("CreateResponse", Namespace = "http://schemas.xmlsoap.org/ws/2004/09/transfer")]
        public CreateResponseTypeZ Create([XmlElement("Create", Namespace = "http://schemas.xmlsoap.org/ws/2004/09/transfer")] CreateType Create1)
        {
            object[] results = base.Invoke("Create", (new object[] {
                        Create1}));
            return ((CreateResponseTypeZ)(results[0]));
        }
        
        public System.IAsyncResult BeginCreate(CreateType Create1, System.AsyncCallback callback, object asyncState)
        {
            return base.BeginInvoke("Create", (new object[] {
                        Create1}), callback, asyncState);
        }
        
        public CreateResponseTypeZ EndCreate(System.IAsyncResult asyncResult)
        {
            object[] results = base.EndInvoke(asyncResult);
            return ((CreateResponseTypeZ)(results[0]));
        }

        public void CreateAsync(CreateType Create1)
        {
            this.CreateAsync(Create1, null);
        }
        
        public void CreateAsync(CreateType Create1, object userState)
        {
            if ((this.CreateOperationCompleted == null))
            {
                this.CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateOperationCompleted);
            }
            this.InvokeAsync("Create", (new object[] {
                        Create1}), this.CreateOperationCompleted, userState);
        }
        
        private void OnCreateOperationCompleted(object arg)
        {
            if ((this.CreateCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCompleted(this, new CreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }
        
    }

    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.xmlsoap.org/ws/2004/08/addressing")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(ActionType))]
    [XmlIncludeAttribute(typeof(ToType))]
    [XmlIncludeAttribute(typeof(MessageIdType))]
    public class AttributedURI : SoapHeader
    {
        
        private System.Xml.XmlAttribute[] anyAttrField;

        private string valueField;

        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }

        [XmlTextAttribute(DataType = "anyURI")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    
    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.xmlsoap.org/ws/2004/08/addressing")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("To", Namespace = "http://schemas.xmlsoap.org/ws/2004/08/addressing", IsNullable = false)]
    public class ToType : AttributedURI
    {
        
    }

    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.xmlsoap.org/ws/2004/09/transfer")]
    public class CreateResponseTypeZ
    {
        
        private System.Xml.XmlElement anyXmlOptionalField;

        public System.Xml.XmlElement AnyXmlOptional
        {
            get
            {
                return this.anyXmlOptionalField;
            }
            set
            {
                this.anyXmlOptionalField = value;
            }
        }
    }

    
    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.xmlsoap.org/ws/2004/09/transfer")]
    public class CreateType
    {
        
        private System.Xml.XmlElement anyXmlOptionalField;

        public System.Xml.XmlElement AnyXmlOptional
        {
            get
            {
                return this.anyXmlOptionalField;
            }
            set
            {
                this.anyXmlOptionalField = value;
            }
        }
    }

    
    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.xmlsoap.org/ws/2004/09/transfer")]
    public class DeleteResponseType
    {
        
        private System.Xml.XmlElement anyXmlOptionalField;

        public System.Xml.XmlElement AnyXmlOptional
        {
            get
            {
                return this.anyXmlOptionalField;
            }
            set
            {
                this.anyXmlOptionalField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.xmlsoap.org/ws/2004/09/transfer")]
    public class DeleteType
    {
        
        private System.Xml.XmlElement anyXmlOptionalField;

        public System.Xml.XmlElement AnyXmlOptional
        {
            get
            {
                return this.anyXmlOptionalField;
            }
            set
            {
                this.anyXmlOptionalField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.xmlsoap.org/ws/2004/09/transfer")]
    public class PutResponseType
    {
        
        private System.Xml.XmlElement anyXmlOptionalField;

        public System.Xml.XmlElement AnyXmlOptional
        {
            get
            {
                return this.anyXmlOptionalField;
            }
            set
            {
                this.anyXmlOptionalField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.xmlsoap.org/ws/2004/09/transfer")]
    public class PutType
    {
        
        private System.Xml.XmlElement anyXmlOptionalField;

        public System.Xml.XmlElement AnyXmlOptional
        {
            get
            {
                return this.anyXmlOptionalField;
            }
            set
            {
                this.anyXmlOptionalField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.xmlsoap.org/wsdl/")]
    public class tDocumentation
    {
        
        private System.Xml.XmlNode[] anyField;

        [XmlAnyElementAttribute()]
        [XmlTextAttribute()]
        public System.Xml.XmlNode[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [SerializableAttribute()]
    [XmlIncludeAttribute(typeof(tService))]
    [XmlIncludeAttribute(typeof(tExtensibleDocumented))]
    [XmlIncludeAttribute(typeof(tOperation))]
    [XmlIncludeAttribute(typeof(tPort))]
    [DebuggerStepThroughAttribute()]
    [XmlIncludeAttribute(typeof(tBindingOperationFault))]
    [XmlIncludeAttribute(typeof(tBindingOperationMessage))]
    [XmlIncludeAttribute(typeof(tBindingOperation))]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(tBinding))]
    [XmlIncludeAttribute(typeof(tMessage))]
    [XmlIncludeAttribute(typeof(tTypes))]
    [XmlIncludeAttribute(typeof(tDefinitions))]
    [XmlIncludeAttribute(typeof(tExtensibleAttributesDocumented))]
    [XmlIncludeAttribute(typeof(tFault))]
    [XmlIncludeAttribute(typeof(tParam))]
    [XmlIncludeAttribute(typeof(tPortType))]
    [XmlIncludeAttribute(typeof(tPart))]
    [XmlIncludeAttribute(typeof(tImport))]
    [XmlTypeAttribute(Namespace = "http://schemas.xmlsoap.org/wsdl/")]
    public class tDocumented
    {
        
        private tDocumentation documentationField;

        public tDocumentation documentation
        {
            get
            {
                return this.documentationField;
            }
            set
            {
                this.documentationField = value;
            }
        }
    }

    
    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [SerializableAttribute()]
    [XmlIncludeAttribute(typeof(tTypes))]
    [XmlIncludeAttribute(typeof(tMessage))]
    [XmlIncludeAttribute(typeof(tPort))]
    [XmlIncludeAttribute(typeof(tService))]
    [XmlIncludeAttribute(typeof(tBindingOperationFault))]
    [XmlIncludeAttribute(typeof(tBindingOperationMessage))]
    [XmlIncludeAttribute(typeof(tBindingOperation))]
    [XmlIncludeAttribute(typeof(tBinding))]
    [DebuggerStepThroughAttribute()]
    [XmlIncludeAttribute(typeof(tOperation))]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(tDefinitions))]
    [XmlTypeAttribute(Namespace = "http://schemas.xmlsoap.org/wsdl/")]
    public abstract class tExtensibleDocumented : tDocumented
    {
        
        private System.Xml.XmlElement[] anyField;

        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
}
