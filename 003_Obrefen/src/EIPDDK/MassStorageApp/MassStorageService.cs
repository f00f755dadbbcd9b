namespace Obrefen.EIPDDK.MassStorageApp {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.Web.Services3;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MassStorageBinding", Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public class MassStorageService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback GetInterfaceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPeripheralsInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartitionsInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoryListingOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback PutFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback LockOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnLockOperationCompleted;
        
        public MassStorageService() {
            this.Url = "http://obrefen-device-address/webservices/MassStorage/1";
        }
        
        public event GetInterfaceVersionCompletedEventHandler GetInterfaceVersionCompleted;
        
        public event GetPeripheralsInfoCompletedEventHandler GetPeripheralsInfoCompleted;
        
        public event GetPartitionsInfoCompletedEventHandler GetPartitionsInfoCompleted;
        
        public event GetDirectoryListingCompletedEventHandler GetDirectoryListingCompleted;
        
        public event CreateDirectoryCompletedEventHandler CreateDirectoryCompleted;
        
        public event DeleteDirectoryCompletedEventHandler DeleteDirectoryCompleted;
        
        public event GetFileCompletedEventHandler GetFileCompleted;
        
        public event DeleteFileCompletedEventHandler DeleteFileCompleted;
        
        public event PutFileCompletedEventHandler PutFileCompleted;
        
        public event LockCompletedEventHandler LockCompleted;
        
        public event UnLockCompletedEventHandler UnLockCompleted;
        
        [System.Web.Services.WebMethodAttribute()]
        public string GetWSDLVersion() {
            string retVal = "1.1.1";
            return retVal;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/MassStorage/1/GetInterfaceVersion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetInterfaceVersionResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
        public GetInterfaceVersionResponseType GetInterfaceVersion([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")] GetInterfaceVersionRequestType GetInterfaceVersionRequestArgs) {
            object[] results = this.Invoke("GetInterfaceVersion", new object[] {
                        GetInterfaceVersionRequestArgs});
            return ((GetInterfaceVersionResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetInterfaceVersion(GetInterfaceVersionRequestType GetInterfaceVersionRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInterfaceVersion", new object[] {
                        GetInterfaceVersionRequestArgs}, callback, asyncState);
        }
        
        public GetInterfaceVersionResponseType EndGetInterfaceVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetInterfaceVersionResponseType)(results[0]));
        }
        
        public void GetInterfaceVersionAsync(GetInterfaceVersionRequestType GetInterfaceVersionRequestArgs) {
            this.GetInterfaceVersionAsync(GetInterfaceVersionRequestArgs, null);
        }
        
        public void GetInterfaceVersionAsync(GetInterfaceVersionRequestType GetInterfaceVersionRequestArgs, object userState) {
            if ((this.GetInterfaceVersionOperationCompleted == null)) {
                this.GetInterfaceVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInterfaceVersionOperationCompleted);
            }
            this.InvokeAsync("GetInterfaceVersion", new object[] {
                        GetInterfaceVersionRequestArgs}, this.GetInterfaceVersionOperationCompleted, userState);
        }
        
        private void OnGetInterfaceVersionOperationCompleted(object arg) {
            if ((this.GetInterfaceVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInterfaceVersionCompleted(this, new GetInterfaceVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/MassStorage/1/GetPeripheralsInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPeripheralsInfoResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
        public GetPeripheralsInfoResponseType GetPeripheralsInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")] GetPeripheralsInfoRequestType GetPeripheralsInfoRequestArgs) {
            object[] results = this.Invoke("GetPeripheralsInfo", new object[] {
                        GetPeripheralsInfoRequestArgs});
            return ((GetPeripheralsInfoResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPeripheralsInfo(GetPeripheralsInfoRequestType GetPeripheralsInfoRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPeripheralsInfo", new object[] {
                        GetPeripheralsInfoRequestArgs}, callback, asyncState);
        }
        
        public GetPeripheralsInfoResponseType EndGetPeripheralsInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetPeripheralsInfoResponseType)(results[0]));
        }
        
        public void GetPeripheralsInfoAsync(GetPeripheralsInfoRequestType GetPeripheralsInfoRequestArgs) {
            this.GetPeripheralsInfoAsync(GetPeripheralsInfoRequestArgs, null);
        }
        
        public void GetPeripheralsInfoAsync(GetPeripheralsInfoRequestType GetPeripheralsInfoRequestArgs, object userState) {
            if ((this.GetPeripheralsInfoOperationCompleted == null)) {
                this.GetPeripheralsInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPeripheralsInfoOperationCompleted);
            }
            this.InvokeAsync("GetPeripheralsInfo", new object[] {
                        GetPeripheralsInfoRequestArgs}, this.GetPeripheralsInfoOperationCompleted, userState);
        }
        
        private void OnGetPeripheralsInfoOperationCompleted(object arg) {
            if ((this.GetPeripheralsInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPeripheralsInfoCompleted(this, new GetPeripheralsInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/MassStorage/1/GetPartitionsInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPartitionsInfoResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
        public GetPartitionsInfoResponseType GetPartitionsInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")] GetPartitionsInfoRequestType GetPartitionsInfoRequestArgs) {
            object[] results = this.Invoke("GetPartitionsInfo", new object[] {
                        GetPartitionsInfoRequestArgs});
            return ((GetPartitionsInfoResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPartitionsInfo(GetPartitionsInfoRequestType GetPartitionsInfoRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPartitionsInfo", new object[] {
                        GetPartitionsInfoRequestArgs}, callback, asyncState);
        }
        
        public GetPartitionsInfoResponseType EndGetPartitionsInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetPartitionsInfoResponseType)(results[0]));
        }
        
        public void GetPartitionsInfoAsync(GetPartitionsInfoRequestType GetPartitionsInfoRequestArgs) {
            this.GetPartitionsInfoAsync(GetPartitionsInfoRequestArgs, null);
        }
        
        public void GetPartitionsInfoAsync(GetPartitionsInfoRequestType GetPartitionsInfoRequestArgs, object userState) {
            if ((this.GetPartitionsInfoOperationCompleted == null)) {
                this.GetPartitionsInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPartitionsInfoOperationCompleted);
            }
            this.InvokeAsync("GetPartitionsInfo", new object[] {
                        GetPartitionsInfoRequestArgs}, this.GetPartitionsInfoOperationCompleted, userState);
        }
        
        private void OnGetPartitionsInfoOperationCompleted(object arg) {
            if ((this.GetPartitionsInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPartitionsInfoCompleted(this, new GetPartitionsInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/MassStorage/1/GetDirectoryListing", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDirectoryListingResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
        public GetDirectoryListingResponseType GetDirectoryListing([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")] GetDirectoryListingRequestType GetDirectoryListingRequestArgs) {
            object[] results = this.Invoke("GetDirectoryListing", new object[] {
                        GetDirectoryListingRequestArgs});
            return ((GetDirectoryListingResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDirectoryListing(GetDirectoryListingRequestType GetDirectoryListingRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDirectoryListing", new object[] {
                        GetDirectoryListingRequestArgs}, callback, asyncState);
        }
        
        public GetDirectoryListingResponseType EndGetDirectoryListing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetDirectoryListingResponseType)(results[0]));
        }
        
        public void GetDirectoryListingAsync(GetDirectoryListingRequestType GetDirectoryListingRequestArgs) {
            this.GetDirectoryListingAsync(GetDirectoryListingRequestArgs, null);
        }
        
        public void GetDirectoryListingAsync(GetDirectoryListingRequestType GetDirectoryListingRequestArgs, object userState) {
            if ((this.GetDirectoryListingOperationCompleted == null)) {
                this.GetDirectoryListingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoryListingOperationCompleted);
            }
            this.InvokeAsync("GetDirectoryListing", new object[] {
                        GetDirectoryListingRequestArgs}, this.GetDirectoryListingOperationCompleted, userState);
        }
        
        private void OnGetDirectoryListingOperationCompleted(object arg) {
            if ((this.GetDirectoryListingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDirectoryListingCompleted(this, new GetDirectoryListingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/MassStorage/1/CreateDirectory", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateDirectoryResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
        public CreateDirectoryResponseType CreateDirectory([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")] CreateDirectoryRequestType CreateDirectoryRequestArgs) {
            object[] results = this.Invoke("CreateDirectory", new object[] {
                        CreateDirectoryRequestArgs});
            return ((CreateDirectoryResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateDirectory(CreateDirectoryRequestType CreateDirectoryRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateDirectory", new object[] {
                        CreateDirectoryRequestArgs}, callback, asyncState);
        }
        
        public CreateDirectoryResponseType EndCreateDirectory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CreateDirectoryResponseType)(results[0]));
        }
        
        public void CreateDirectoryAsync(CreateDirectoryRequestType CreateDirectoryRequestArgs) {
            this.CreateDirectoryAsync(CreateDirectoryRequestArgs, null);
        }
        
        public void CreateDirectoryAsync(CreateDirectoryRequestType CreateDirectoryRequestArgs, object userState) {
            if ((this.CreateDirectoryOperationCompleted == null)) {
                this.CreateDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDirectoryOperationCompleted);
            }
            this.InvokeAsync("CreateDirectory", new object[] {
                        CreateDirectoryRequestArgs}, this.CreateDirectoryOperationCompleted, userState);
        }
        
        private void OnCreateDirectoryOperationCompleted(object arg) {
            if ((this.CreateDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateDirectoryCompleted(this, new CreateDirectoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/MassStorage/1/DeleteDirectory", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteDirectoryResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
        public DeleteDirectoryResponseType DeleteDirectory([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")] DeleteDirectoryRequestType DeleteDirectoryRequestArgs) {
            object[] results = this.Invoke("DeleteDirectory", new object[] {
                        DeleteDirectoryRequestArgs});
            return ((DeleteDirectoryResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteDirectory(DeleteDirectoryRequestType DeleteDirectoryRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDirectory", new object[] {
                        DeleteDirectoryRequestArgs}, callback, asyncState);
        }
        
        public DeleteDirectoryResponseType EndDeleteDirectory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DeleteDirectoryResponseType)(results[0]));
        }
        
        public void DeleteDirectoryAsync(DeleteDirectoryRequestType DeleteDirectoryRequestArgs) {
            this.DeleteDirectoryAsync(DeleteDirectoryRequestArgs, null);
        }
        
        public void DeleteDirectoryAsync(DeleteDirectoryRequestType DeleteDirectoryRequestArgs, object userState) {
            if ((this.DeleteDirectoryOperationCompleted == null)) {
                this.DeleteDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDirectoryOperationCompleted);
            }
            this.InvokeAsync("DeleteDirectory", new object[] {
                        DeleteDirectoryRequestArgs}, this.DeleteDirectoryOperationCompleted, userState);
        }
        
        private void OnDeleteDirectoryOperationCompleted(object arg) {
            if ((this.DeleteDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDirectoryCompleted(this, new DeleteDirectoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/MassStorage/1/GetFile", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetFileResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
        public GetFileResponseType GetFile([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")] GetFileRequestType GetFileRequestArgs) {
            object[] results = this.Invoke("GetFile", new object[] {
                        GetFileRequestArgs});
            return ((GetFileResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFile(GetFileRequestType GetFileRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFile", new object[] {
                        GetFileRequestArgs}, callback, asyncState);
        }
        
        public GetFileResponseType EndGetFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetFileResponseType)(results[0]));
        }
        
        public void GetFileAsync(GetFileRequestType GetFileRequestArgs) {
            this.GetFileAsync(GetFileRequestArgs, null);
        }
        
        public void GetFileAsync(GetFileRequestType GetFileRequestArgs, object userState) {
            if ((this.GetFileOperationCompleted == null)) {
                this.GetFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileOperationCompleted);
            }
            this.InvokeAsync("GetFile", new object[] {
                        GetFileRequestArgs}, this.GetFileOperationCompleted, userState);
        }
        
        private void OnGetFileOperationCompleted(object arg) {
            if ((this.GetFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileCompleted(this, new GetFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/MassStorage/1/DeleteFile", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteFileResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
        public DeleteFileResponseType DeleteFile([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")] DeleteFileRequestType DeleteFileRequestArgs) {
            object[] results = this.Invoke("DeleteFile", new object[] {
                        DeleteFileRequestArgs});
            return ((DeleteFileResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteFile(DeleteFileRequestType DeleteFileRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteFile", new object[] {
                        DeleteFileRequestArgs}, callback, asyncState);
        }
        
        public DeleteFileResponseType EndDeleteFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DeleteFileResponseType)(results[0]));
        }
        
        public void DeleteFileAsync(DeleteFileRequestType DeleteFileRequestArgs) {
            this.DeleteFileAsync(DeleteFileRequestArgs, null);
        }
        
        public void DeleteFileAsync(DeleteFileRequestType DeleteFileRequestArgs, object userState) {
            if ((this.DeleteFileOperationCompleted == null)) {
                this.DeleteFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFileOperationCompleted);
            }
            this.InvokeAsync("DeleteFile", new object[] {
                        DeleteFileRequestArgs}, this.DeleteFileOperationCompleted, userState);
        }
        
        private void OnDeleteFileOperationCompleted(object arg) {
            if ((this.DeleteFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFileCompleted(this, new DeleteFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/MassStorage/1/PutFile", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PutFileResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
        public PutFileResponseType PutFile([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")] PutFileRequestType PutFileRequestArgs) {
            object[] results = this.Invoke("PutFile", new object[] {
                        PutFileRequestArgs});
            return ((PutFileResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginPutFile(PutFileRequestType PutFileRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PutFile", new object[] {
                        PutFileRequestArgs}, callback, asyncState);
        }
        
        public PutFileResponseType EndPutFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PutFileResponseType)(results[0]));
        }
        
        public void PutFileAsync(PutFileRequestType PutFileRequestArgs) {
            this.PutFileAsync(PutFileRequestArgs, null);
        }
        
        public void PutFileAsync(PutFileRequestType PutFileRequestArgs, object userState) {
            if ((this.PutFileOperationCompleted == null)) {
                this.PutFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPutFileOperationCompleted);
            }
            this.InvokeAsync("PutFile", new object[] {
                        PutFileRequestArgs}, this.PutFileOperationCompleted, userState);
        }
        
        private void OnPutFileOperationCompleted(object arg) {
            if ((this.PutFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PutFileCompleted(this, new PutFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/MassStorage/1/Lock", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("LockResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
        public LockResponseType Lock([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")] LockRequestType LockRequestArgs) {
            object[] results = this.Invoke("Lock", new object[] {
                        LockRequestArgs});
            return ((LockResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginLock(LockRequestType LockRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Lock", new object[] {
                        LockRequestArgs}, callback, asyncState);
        }
        
        public LockResponseType EndLock(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LockResponseType)(results[0]));
        }
        
        public void LockAsync(LockRequestType LockRequestArgs) {
            this.LockAsync(LockRequestArgs, null);
        }
        
        public void LockAsync(LockRequestType LockRequestArgs, object userState) {
            if ((this.LockOperationCompleted == null)) {
                this.LockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLockOperationCompleted);
            }
            this.InvokeAsync("Lock", new object[] {
                        LockRequestArgs}, this.LockOperationCompleted, userState);
        }
        
        private void OnLockOperationCompleted(object arg) {
            if ((this.LockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LockCompleted(this, new LockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.obrefen.com/enterprise/MassStorage/1/Unlock", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UnLockResponseArgs", Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
        public UnLockResponseType UnLock([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")] UnLockRequestType UnLockRequestArgs) {
            object[] results = this.Invoke("UnLock", new object[] {
                        UnLockRequestArgs});
            return ((UnLockResponseType)(results[0]));
        }
        
        public System.IAsyncResult BeginUnLock(UnLockRequestType UnLockRequestArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnLock", new object[] {
                        UnLockRequestArgs}, callback, asyncState);
        }
        
        public UnLockResponseType EndUnLock(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UnLockResponseType)(results[0]));
        }
        
        public void UnLockAsync(UnLockRequestType UnLockRequestArgs) {
            this.UnLockAsync(UnLockRequestArgs, null);
        }
        
        public void UnLockAsync(UnLockRequestType UnLockRequestArgs, object userState) {
            if ((this.UnLockOperationCompleted == null)) {
                this.UnLockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnLockOperationCompleted);
            }
            this.InvokeAsync("UnLock", new object[] {
                        UnLockRequestArgs}, this.UnLockOperationCompleted, userState);
        }
        
        private void OnUnLockOperationCompleted(object arg) {
            if ((this.UnLockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnLockCompleted(this, new UnLockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
