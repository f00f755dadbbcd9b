using System;
using System.Collections.Generic;

using DraveLio;

namespace DraveLio.Template
{
    using TalriraTemplateManagementService = PrintManagement.TalriraTemplateManagementService;
    using InterfaceVersion = PrintManagement.InterfaceVersion;
    
    using GetInterfaceVersionRequest = PrintManagement.GetInterfaceVersionRequest;
    using GetInterfaceVersionResponse = PrintManagement.GetInterfaceVersionResponse;
    using GetInterfaceVersionCompletedEventHandler = PrintManagement.GetInterfaceVersionCompletedEventHandler;
    using GetInterfaceVersionCompletedEventArgs = PrintManagement.GetInterfaceVersionCompletedEventArgs;

    using TemplateEntry = PrintManagement.TemplateEntry;
    
    using ListTemplatesRequest = PrintManagement.ListTemplatesRequest;
    using ListTemplatesResponse = PrintManagement.ListTemplatesResponse;
    using ListTemplatesCompletedEventHandler = PrintManagement.ListTemplatesCompletedEventHandler;
    using ListTemplatesCompletedEventArgs = PrintManagement.ListTemplatesCompletedEventArgs;

    using GetTemplateRequest = PrintManagement.GetTemplateRequest;
    using GetTemplateResponse = PrintManagement.GetTemplateResponse;
    using GetTemplateCompletedEventHandler = PrintManagement.GetTemplateCompletedEventHandler;
    using GetTemplateCompletedEventArgs = PrintManagement.GetTemplateCompletedEventArgs;

    using PutTemplateRequest = PrintManagement.PutTemplateRequest;
    using ChecksumResponse = PrintManagement.ChecksumResponse;
    using PutTemplateCompletedEventHandler = PrintManagement.PutTemplateCompletedEventHandler;
    using PutTemplateCompletedEventArgs = PrintManagement.PutTemplateCompletedEventArgs;
   
    using ReplaceTemplateRequest = PrintManagement.ReplaceTemplateRequest;
    using ReplaceTemplateCompletedEventHandler = PrintManagement.ReplaceTemplateCompletedEventHandler;
    using ReplaceTemplateCompletedEventArgs = PrintManagement.ReplaceTemplateCompletedEventArgs;

    using DeleteTemplateRequest = PrintManagement.DeleteTemplateRequest;
    using VoidResponse = PrintManagement.VoidResponse;
    using DeleteTemplateCompletedEventHandler = PrintManagement.DeleteTemplateCompletedEventHandler;
    using DeleteTemplateCompletedEventArgs = PrintManagement.DeleteTemplateCompletedEventArgs;

    using GetDefaultTemplateRequest = PrintManagement.GetDefaultTemplateRequest;
    using GetDefaultTemplateCompletedEventHandler = PrintManagement.GetDefaultTemplateCompletedEventHandler;
    using GetDefaultTemplateCompletedEventArgs = PrintManagement.GetDefaultTemplateCompletedEventArgs;

    using ReplaceDefaultTemplateRequest = PrintManagement.ReplaceDefaultTemplateRequest;
    using ReplaceDefaultTemplateCompletedEventHandler = PrintManagement.ReplaceDefaultTemplateCompletedEventHandler;
    using ReplaceDefaultTemplateCompletedEventArgs = PrintManagement.ReplaceDefaultTemplateCompletedEventArgs;

    using RestoreDefaultTemplateRequest = PrintManagement.RestoreDefaultTemplateRequest;
    using RestoreDefaultTemplateCompletedEventHandler = PrintManagement.RestoreDefaultTemplateCompletedEventHandler;
    using RestoreDefaultTemplateCompletedEventArgs = PrintManagement.RestoreDefaultTemplateCompletedEventArgs;
    
    
    //---------------------------------------------------------------------
    // CLASS TALRIRATemplate
    //---------------------------------------------------------------------
    //
    public class TALRIRATemplate : TALRIRAWebservicesProxy {   

	// Data section:
	private static TALRIRATemplate me = null;
	private TalriraTemplateManagementService proxy = new TalriraTemplateManagementService();

	// Constructor
	protected TALRIRATemplate() :
	    base("/webservices/office/template_management/1/"){}
	
	// Use this only if you need access to the proxy object
	public static TALRIRATemplate getTALRIRATemplate() {
            if(me == null) {
                me = new TALRIRATemplate();
		me.init();
	    }
            return me;
	}
	
	// Access property
	public TalriraTemplateManagementService Proxy {
	    get {
		return proxy;
	    }
	}

	// Miscelleanous get/set methods
	public int Timeout {
	    get {
		return proxy.RequestTimeout;
	    }
	    set {
		proxy.RequestTimeout = value;
	    }
	}
	private void init() {
	    proxy.GetInterfaceVersionCompleted +=
		new GetInterfaceVersionCompletedEventHandler(GetInterfaceVersionCompleted);
	    proxy.ListTemplatesCompleted +=
		new ListTemplatesCompletedEventHandler(ListTemplatesCompleted);
	    proxy.GetTemplateCompleted +=
		new GetTemplateCompletedEventHandler(GetTemplateCompleted);
	    proxy.PutTemplateCompleted +=
		new PutTemplateCompletedEventHandler(PutTemplateCompleted);
	    proxy.ReplaceTemplateCompleted +=
		new ReplaceTemplateCompletedEventHandler(ReplaceTemplateCompleted);
	    proxy.DeleteTemplateCompleted +=
		new DeleteTemplateCompletedEventHandler(DeleteTemplateCompleted);	
	    proxy.GetDefaultTemplateCompleted +=
		new GetDefaultTemplateCompletedEventHandler(GetDefaultTemplateCompleted);
	    proxy.ReplaceDefaultTemplateCompleted +=
		new ReplaceDefaultTemplateCompletedEventHandler(ReplaceDefaultTemplateCompleted);
	    proxy.RestoreDefaultTemplateCompleted +=
		new RestoreDefaultTemplateCompletedEventHandler(RestoreDefaultTemplateCompleted);
	}

	// Delegates for async method call
	public delegate void GetInterfaceVersionCallbackSuccess(InterfaceVersion response);
	public delegate void ListTemplatesCallbackSuccess(TemplateEntry[] response);
	public delegate void GetTemplateCallbackSuccess(GetTemplateResponse response);
	public delegate void PutTemplateCallbackSuccess(ChecksumResponse response);
	public delegate void ReplaceTemplateCallbackSuccess(ChecksumResponse response);
	public delegate void DeleteTemplateCallbackSuccess(VoidResponse response);
	public delegate void GetDefaultTemplateCallbackSuccess(GetTemplateResponse response);
	public delegate void ReplaceDefaultTemplateCallbackSuccess(ChecksumResponse response);
	public delegate void RestoreDefaultTemplateCallbackSuccess(ChecksumResponse response);
	
	//
	//GetInterfaceVersion methods	
	//
	public InterfaceVersion GetInterfaceVersion(String url)
	{
	    TALRIRAApiWebservicesHandler.prepareToStart();
	    proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
	    InterfaceVersion response = proxy.GetInterfaceVersion(new GetInterfaceVersionRequest());
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    
	    return response;
	}
	public void GetInterfaceVersionAsync(String url, GetInterfaceVersionCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure)
	{
	    TALRIRAApiWebservicesHandler.prepareToStart();

            try {
                callback_success = success;
                callback_failure = failure;
                proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
                proxy.GetInterfaceVersionAsync(new GetInterfaceVersionRequest());
	    }
	    catch(Exception e) {
                TALRIRAApiWebservicesHandler.prepareToStop();
		callback_failure(e);
	    }
	}

	// Called asynchronously as a result of GetInterfaceVersionAsync method call
	public void GetInterfaceVersionCompleted(object sender, GetInterfaceVersionCompletedEventArgs ev) {
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    try {
		((GetInterfaceVersionCallbackSuccess)callback_success)( ev.Result );
	    }
	    catch(Exception e) {
		callback_failure(e.InnerException);
	    }
	}

	//
	// List Templates (GetNamesTemplates)
	//
	public TemplateEntry[] GetTemplateList(String url) {
	    try {
                TALRIRAApiWebservicesHandler.prepareToStart();
		proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
		TemplateEntry[] response = proxy.ListTemplates(new ListTemplatesRequest());
                TALRIRAApiWebservicesHandler.prepareToStop();		
		return response;
	    }
	    catch(Exception e) {
		throw e;
	    }
	}
	public void GetTemplateListAsync(String url, ListTemplatesCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure) {
	    TALRIRAApiWebservicesHandler.prepareToStart();
	    try {
		callback_success = success;
		callback_failure = failure;
		proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
		proxy.ListTemplatesAsync(new ListTemplatesRequest());
	    }
	    catch(Exception e) {
                TALRIRAApiWebservicesHandler.prepareToStop();
		callback_failure(e);
	    }
	}

	// Called asynchronously as a result of GetTemplateListAsync method call
	public void ListTemplatesCompleted(object sender, ListTemplatesCompletedEventArgs ev) {
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    try {
		((ListTemplatesCallbackSuccess)callback_success)( ev.Result );
	    }
	    catch(Exception e) {
		callback_failure(e.InnerException);
	    }
	}

	//
	// GetTemplate methods
	//
	public GetTemplateResponse GetTemplate(String url, String name)
	{
            TALRIRAApiWebservicesHandler.prepareToStart();
	    proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
	    GetTemplateRequest request = new GetTemplateRequest();
	    request.templateName = name;
	    GetTemplateResponse response = proxy.GetTemplate(request);
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    
	    return response;
	}
	public void GetTemplateAsync(String url, String name, GetTemplateCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure)
	{
            TALRIRAApiWebservicesHandler.prepareToStart();
	    try {
		callback_success = success;
		callback_failure = failure;
		proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
		GetTemplateRequest request = new GetTemplateRequest();
		request.templateName = name;
		proxy.GetTemplateAsync(request);
	    }
	    catch(Exception e) {
                TALRIRAApiWebservicesHandler.prepareToStop();
		callback_failure(e);
	    }
	}

	// Called asynchronously as a result of GetTemplateAsync method call
	public void GetTemplateCompleted(object sender, GetTemplateCompletedEventArgs ev) {
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    try {
		((GetTemplateCallbackSuccess)callback_success)( ev.Result );
	    }
	    catch(Exception e) {
		callback_failure(e.InnerException);
	    }
	}

	//
	// PutTemplate methods
	//
	public ChecksumResponse PutTemplate(String url, String name, String content) {
            TALRIRAApiWebservicesHandler.prepareToStart();
	    proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
	    PutTemplateRequest request = new PutTemplateRequest();
	    request.templateName = name;
	    request.templateContent = content;	
	    ChecksumResponse response = proxy.PutTemplate(request);
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    
	    return response;
	}
	public void PutTemplateAsync(String url, String name, String content, PutTemplateCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure) {
            TALRIRAApiWebservicesHandler.prepareToStart();
	    try {
		callback_success = success;
		callback_failure = failure;
                proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
		PutTemplateRequest request = new PutTemplateRequest();
		request.templateName = name;
		request.templateContent = content;
		proxy.PutTemplateAsync(request);
	    }
	    catch(Exception e) {
                TALRIRAApiWebservicesHandler.prepareToStop();
		callback_failure(e);
	    }
	}

	// Called asynchronously as a result of PutTemplateAsync method call
	public void PutTemplateCompleted(object sender, PutTemplateCompletedEventArgs ev){
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    try {
		((PutTemplateCallbackSuccess)callback_success)( ev.Result );
	    }
	    catch(Exception e) {
		callback_failure(e.InnerException);
	    }
	}

	//
	// ReplaceTemplate methods
	//
	public ChecksumResponse ReplaceTemplate(String url, String name, String content, int checksum) {
            TALRIRAApiWebservicesHandler.prepareToStart();
	    proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
	    ReplaceTemplateRequest request = new ReplaceTemplateRequest();
	    request.templateName = name;
	    request.templateContent = content;	
	    request.priorChecksum = checksum;	
	    ChecksumResponse response = proxy.ReplaceTemplate(request);
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    
	    return response;
	}
	public void ReplaceTemplateAsync(String url, String name, String content, int checksum, ReplaceTemplateCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure)
	{
            TALRIRAApiWebservicesHandler.prepareToStart();
	    try {
		callback_success = success;
		callback_failure = failure;
		proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
		ReplaceTemplateRequest request = new ReplaceTemplateRequest();
		request.templateName = name;
		request.templateContent = content;
		request.priorChecksum = checksum;	
		proxy.ReplaceTemplateAsync(request);
	    }
	    catch(Exception e) {
                TALRIRAApiWebservicesHandler.prepareToStop();
		callback_failure(e);
	    }
	}

	// Called asynchronously as a result of ReplaceTemplateAsync method call
	public void ReplaceTemplateCompleted(object sender, ReplaceTemplateCompletedEventArgs ev) {
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    try {
		((ReplaceTemplateCallbackSuccess)callback_success)( ev.Result );
	    }
	    catch(Exception e) {
		callback_failure(e.InnerException);
	    }
	}

	//
	// DeleteTemplate methods
	//
	public VoidResponse DeleteTemplate(String url, String name, int checksum) {
            TALRIRAApiWebservicesHandler.prepareToStart();
	    proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
	    DeleteTemplateRequest request = new DeleteTemplateRequest();
	    request.templateName = name;
	    request.priorChecksum = checksum;
	    VoidResponse response = proxy.DeleteTemplate(request);
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    
	    return response;
	}
	public void DeleteTemplateAsync(String url, String name, int checksum, DeleteTemplateCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure)
	{
            TALRIRAApiWebservicesHandler.prepareToStart();
	    try {
		callback_success = success;
		callback_failure = failure;
		proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
		DeleteTemplateRequest request = new DeleteTemplateRequest();
		request.templateName = name;
		request.priorChecksum = checksum;
		proxy.DeleteTemplateAsync(request);
	    }
	    catch(Exception e) {
                TALRIRAApiWebservicesHandler.prepareToStop();
		callback_failure(e);
	    }
	}

	// Called asynchronously as a result of DeleteTemplateAsync method call
	public void DeleteTemplateCompleted(object sender, DeleteTemplateCompletedEventArgs ev) {
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    try {
		((DeleteTemplateCallbackSuccess)callback_success)( ev.Result );
	    }
	    catch(Exception e) {
		callback_failure(e.InnerException);
	    }
	}

	//
	// GetDefaultTemplate methods
	//
	public GetTemplateResponse GetDefaultTemplate(String url, String name)
	{
            TALRIRAApiWebservicesHandler.prepareToStart();
	    proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
	    GetDefaultTemplateRequest request = new GetDefaultTemplateRequest();
	    request.serviceName = name;
	    GetTemplateResponse response = proxy.GetDefaultTemplate(request);
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    
	    return response;
	}
	public void GetDefaultTemplateAsync(String url, String name, GetDefaultTemplateCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure)
	{
            TALRIRAApiWebservicesHandler.prepareToStart();
	    try {
		callback_success = success;
		callback_failure = failure;
		proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
		GetDefaultTemplateRequest request = new GetDefaultTemplateRequest();
		request.serviceName = name;
		proxy.GetDefaultTemplateAsync(request);
	    }
	    catch(Exception e) {
                TALRIRAApiWebservicesHandler.prepareToStop();
		callback_failure(e);
	    }
	}

	// Called asynchronously as a result of GetDefaultTemplateAsync method call
	public void GetDefaultTemplateCompleted(object sender, GetDefaultTemplateCompletedEventArgs ev) {
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    try {
		((GetDefaultTemplateCallbackSuccess)callback_success)( ev.Result );
	    }
	    catch(Exception e) {
		callback_failure(e.InnerException);
	    }
	}

	//
	// ReplaceDefaultTemplate methods
	//
	public ChecksumResponse ReplaceDefaultTemplate(String url, String name, String content, int checksum, String password) {
            TALRIRAApiWebservicesHandler.prepareToStart();
	    proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
	    ReplaceDefaultTemplateRequest request = new ReplaceDefaultTemplateRequest();
	    request.serviceName = name;
	    request.templateContent = content;	
	    request.priorChecksum = checksum;
	    request.password = password;

	    ChecksumResponse response = proxy.ReplaceDefaultTemplate(request);
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    
	    return response;
	}
	public void ReplaceDefaultTemplateAsync(String url, String name, String content, int checksum, String password,
						ReplaceTemplateCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure)
	{
            TALRIRAApiWebservicesHandler.prepareToStart();
	    try {
		callback_success = (success != null) ? new ReplaceDefaultTemplateCallbackSuccess(success) : null;
		callback_failure = failure;
		proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
		ReplaceDefaultTemplateRequest request = new ReplaceDefaultTemplateRequest();
		request.serviceName = name;
		request.templateContent = content;
		request.priorChecksum = checksum;
		request.password = password;
		proxy.ReplaceDefaultTemplateAsync(request);
	    }
	    catch(Exception e) {
                TALRIRAApiWebservicesHandler.prepareToStop();
		callback_failure(e);
	    }
	}

	// Called asynchronously as a result of ReplaceDefaultTemplateAsync method call
	public void ReplaceDefaultTemplateCompleted(object sender, ReplaceDefaultTemplateCompletedEventArgs ev) {
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    try {
		((ReplaceDefaultTemplateCallbackSuccess)callback_success)( ev.Result );
	    }
	    catch(Exception e) {
		callback_failure(e.InnerException);
	    }
	}

	//
	// RestoreDefaultTemplate methods
	//
	public ChecksumResponse RestoreDefaultTemplate(String url, String name, int checksum, String password) {
            TALRIRAApiWebservicesHandler.prepareToStart();
	    proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
	    RestoreDefaultTemplateRequest request = new RestoreDefaultTemplateRequest();
	    request.serviceName = name;
	    request.priorChecksum = checksum;
	    request.password = password;

	    ChecksumResponse response = proxy.RestoreDefaultTemplate(request);
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    
	    return response;
	}
	public void RestoreDefaultTemplateAsync(String url, String name, int checksum, String password, RestoreDefaultTemplateCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure)
	{
            TALRIRAApiWebservicesHandler.prepareToStart();
	    try {
		callback_success = success;
		callback_failure = failure;
		proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
		RestoreDefaultTemplateRequest request = new RestoreDefaultTemplateRequest();
		request.serviceName = name;
		request.priorChecksum = checksum;
		request.password = password;
		proxy.RestoreDefaultTemplateAsync(request);
	    }
	    catch(Exception e) {
                TALRIRAApiWebservicesHandler.prepareToStop();
		callback_failure(e);
	    }
	}

	// Called asynchronously as a result of RestoreDefaultTemplateAsync method call
	public void RestoreDefaultTemplateCompleted(object sender, RestoreDefaultTemplateCompletedEventArgs ev) {
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    try {
		((RestoreDefaultTemplateCallbackSuccess)callback_success)( ev.Result );
	    }
	    catch(Exception e) {
		callback_failure(e.InnerException);
	    }
	}

	public override void abort() {
	    TALRIRAApiWebservicesHandler.aborted = true;
	    proxy.Abort();
	}
    }
}
