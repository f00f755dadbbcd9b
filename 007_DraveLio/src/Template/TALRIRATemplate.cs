/*
 * Wraps a SOAP template-management client so callers can list, fetch, store, replace and delete
 * templates and read, replace or restore default templates. Each operation comes as a blocking
 * method or as an Async method that takes success and failure delegates. A single shared instance,
 * made by getTALRIRATemplate, owns the proxy and wires its Completed events to the handler methods
 * once. Every call first sets proxy.Url and TALRIRAApiWebservicesHandler.Url to the given url plus
 * the inherited address. It then brackets the request with prepareToStart and prepareToStop. Async
 * calls pass an array of the two delegates with the request, and the matching Completed handler
 * recovers them from its event args and invokes one of them.
 */
using System;
using System.Collections.Generic;

using DraveLio;

namespace DraveLio.Template
{
    using TalriraTemplateManagementService = Obrefen.ScanTemplateManagementClient.XrxTemplateManagementService.XrxTemplateManagementService;
    
    
    //---------------------------------------------------------------------
    // CLASS TALRIRATemplate
    //---------------------------------------------------------------------
    //
    public class TALRIRATemplate : TALRIRAWebservicesProxy {   

	// Data section:
	private static TALRIRATemplate me = null;
	/// <summary>
	/// This is the one proxy behind every operation. Because the class is used through a single
	/// instance, any method that sets its Url or RequestTimeout changes them for all callers.
	/// </summary>
	private TalriraTemplateManagementService proxy = new TalriraTemplateManagementService();

	// Constructor
	protected TALRIRATemplate() :
	    base("/webservices/office/template_management/1/"){}
	
	// Use this only if you need access to the proxy object
	public static TALRIRATemplate getTALRIRATemplate() {
            // The first call builds the instance and runs init, and later calls return the same
            // object. Since init is only called here, each Completed handler is attached once.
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
		// This reads and writes proxy.RequestTimeout directly, so a value set here applies to
		// every later call made through the shared instance.
		return proxy.RequestTimeout;
	    }
	    set {
		proxy.RequestTimeout = value;
	    }
	}
	/// <summary>
	/// Subscribes one handler per operation. The Async methods depend on this, because a started
	/// async call reaches the caller's success or failure delegate only through these handlers.
	/// </summary>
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
	/// <summary>
	/// There is one success delegate type per operation. Each Completed handler casts the stored
	/// success object to its own type, so the delegate passed to an Async method must be of the
	/// type that handler expects.
	/// </summary>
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
	    // Every prepareToStart is balanced by exactly one prepareToStop. In the blocking methods
	    // the finally block does this, so it runs whether the request returns or throws.
	    TALRIRAApiWebservicesHandler.prepareToStart();
	    try {
	    proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
	    InterfaceVersion response = proxy.GetInterfaceVersion(new GetInterfaceVersionRequest());
	    return response;
	    } finally { TALRIRAApiWebservicesHandler.prepareToStop(); }
	}
	/// <summary>
	/// All Async methods follow this pattern. The start is balanced either in the catch below, when
	/// setting up or launching the request throws at once, or in the Completed handler when the
	/// request finishes.
	/// </summary>
	public void GetInterfaceVersionAsync(String url, GetInterfaceVersionCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure)
	{
	    TALRIRAApiWebservicesHandler.prepareToStart();

            try {
                proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
                // The two delegates travel as the call's user state, success first and failure
                // second. The Completed handler reaches them only through its event args.
                proxy.GetInterfaceVersionAsync(new GetInterfaceVersionRequest(), new object[] {success, failure});
	    }
	    catch(Exception e) {
                TALRIRAApiWebservicesHandler.prepareToStop();
		// A setup or launch failure is reported synchronously on the caller's thread, after the
		// matching prepareToStop, not through the Completed event.
		failure(e);
	    }
	}

	// Called asynchronously as a result of GetInterfaceVersionAsync method call
	public void GetInterfaceVersionCompleted(object sender, GetInterfaceVersionCompletedEventArgs ev) {
	    // prepareToStop runs before any callback, so the bracket is closed even if the success or
	    // failure delegate throws.
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    try {
		((GetInterfaceVersionCallbackSuccess)callback_success(ev))( ev.Result );
	    }
	    catch(Exception e) {
		// Anything thrown while reading ev.Result or running the success delegate reaches the
		// failure delegate as e.InnerException, not as the outer exception.
		callback_failure(ev)(e.InnerException);
	    }
	}

	//
	// List Templates (GetNamesTemplates)
	//
	public TemplateEntry[] GetTemplateList(String url) {
	    // Same bracket as the other blocking calls. The outer catch only rethrows, so callers
	    // still see the exception raised by the request.
	    try {
                TALRIRAApiWebservicesHandler.prepareToStart();
                try {
		proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
		TemplateEntry[] response = proxy.ListTemplates(new ListTemplatesRequest());
		return response;
                } finally { TALRIRAApiWebservicesHandler.prepareToStop(); }
	    }
	    catch(Exception e) {
		throw e;
	    }
	}
	public void GetTemplateListAsync(String url, ListTemplatesCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure) {
	    TALRIRAApiWebservicesHandler.prepareToStart();
	    try {
		proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
		// Follows the same start, user state and early-failure pattern as
		// GetInterfaceVersionAsync.
		proxy.ListTemplatesAsync(new ListTemplatesRequest(), new object[] {success, failure});
	    }
	    catch(Exception e) {
                TALRIRAApiWebservicesHandler.prepareToStop();
		failure(e);
	    }
	}

	// Called asynchronously as a result of GetTemplateListAsync method call
	public void ListTemplatesCompleted(object sender, ListTemplatesCompletedEventArgs ev) {
	    // ev.Result here is the TemplateEntry array from the list call, handed unchanged to the
	    // success delegate.
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    try {
		((ListTemplatesCallbackSuccess)callback_success(ev))( ev.Result );
	    }
	    catch(Exception e) {
		callback_failure(ev)(e.InnerException);
	    }
	}

	//
	// GetTemplate methods
	//
	public GetTemplateResponse GetTemplate(String url, String name)
	{
            TALRIRAApiWebservicesHandler.prepareToStart();
            try {
	    proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
	    GetTemplateRequest request = new GetTemplateRequest();
	    // The name goes into templateName. The default-template operations send their name as
	    // serviceName instead.
	    request.templateName = name;
	    GetTemplateResponse response = proxy.GetTemplate(request);
	    return response;
	    } finally { TALRIRAApiWebservicesHandler.prepareToStop(); }
	}
	public void GetTemplateAsync(String url, String name, GetTemplateCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure)
	{
            TALRIRAApiWebservicesHandler.prepareToStart();
	    try {
		proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
		GetTemplateRequest request = new GetTemplateRequest();
		request.templateName = name;
		proxy.GetTemplateAsync(request, new object[] {success, failure});
	    }
	    catch(Exception e) {
                TALRIRAApiWebservicesHandler.prepareToStop();
		failure(e);
	    }
	}

	// Called asynchronously as a result of GetTemplateAsync method call
	public void GetTemplateCompleted(object sender, GetTemplateCompletedEventArgs ev) {
	    // The same order applies to every handler: stop first, then success with ev.Result, or
	    // failure with the inner exception.
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    try {
		((GetTemplateCallbackSuccess)callback_success(ev))( ev.Result );
	    }
	    catch(Exception e) {
		callback_failure(ev)(e.InnerException);
	    }
	}

	//
	// PutTemplate methods
	//
	public ChecksumResponse PutTemplate(String url, String name, String content) {
            TALRIRAApiWebservicesHandler.prepareToStart();
            try {
	    proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
	    PutTemplateRequest request = new PutTemplateRequest();
	    request.templateName = name;
	    // Name and content make up the new template. Unlike ReplaceTemplate and DeleteTemplate, no
	    // prior checksum is sent.
	    request.templateContent = content;	
	    ChecksumResponse response = proxy.PutTemplate(request);
	    return response;
	    } finally { TALRIRAApiWebservicesHandler.prepareToStop(); }
	}
	public void PutTemplateAsync(String url, String name, String content, PutTemplateCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure) {
            TALRIRAApiWebservicesHandler.prepareToStart();
	    try {
                proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
		PutTemplateRequest request = new PutTemplateRequest();
		request.templateName = name;
		request.templateContent = content;
		proxy.PutTemplateAsync(request, new object[] {success, failure});
	    }
	    catch(Exception e) {
                TALRIRAApiWebservicesHandler.prepareToStop();
		failure(e);
	    }
	}

	// Called asynchronously as a result of PutTemplateAsync method call
	public void PutTemplateCompleted(object sender, PutTemplateCompletedEventArgs ev){
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    try {
		((PutTemplateCallbackSuccess)callback_success(ev))( ev.Result );
	    }
	    catch(Exception e) {
		callback_failure(ev)(e.InnerException);
	    }
	}

	//
	// ReplaceTemplate methods
	//
	public ChecksumResponse ReplaceTemplate(String url, String name, String content, int checksum) {
            TALRIRAApiWebservicesHandler.prepareToStart();
            try {
	    proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
	    ReplaceTemplateRequest request = new ReplaceTemplateRequest();
	    request.templateName = name;
	    request.templateContent = content;	
	    // checksum is forwarded unchanged as priorChecksum. The service's reply comes back as a
	    // ChecksumResponse.
	    request.priorChecksum = checksum;	
	    ChecksumResponse response = proxy.ReplaceTemplate(request);
	    return response;
	    } finally { TALRIRAApiWebservicesHandler.prepareToStop(); }
	}
	public void ReplaceTemplateAsync(String url, String name, String content, int checksum, ReplaceTemplateCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure)
	{
            TALRIRAApiWebservicesHandler.prepareToStart();
	    try {
		proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
		ReplaceTemplateRequest request = new ReplaceTemplateRequest();
		request.templateName = name;
		request.templateContent = content;
		// The request is built exactly as in the blocking ReplaceTemplate, so both forms send the
		// same fields.
		request.priorChecksum = checksum;	
		proxy.ReplaceTemplateAsync(request, new object[] {success, failure});
	    }
	    catch(Exception e) {
                TALRIRAApiWebservicesHandler.prepareToStop();
		failure(e);
	    }
	}

	// Called asynchronously as a result of ReplaceTemplateAsync method call
	public void ReplaceTemplateCompleted(object sender, ReplaceTemplateCompletedEventArgs ev) {
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    try {
		((ReplaceTemplateCallbackSuccess)callback_success(ev))( ev.Result );
	    }
	    catch(Exception e) {
		callback_failure(ev)(e.InnerException);
	    }
	}

	//
	// DeleteTemplate methods
	//
	public VoidResponse DeleteTemplate(String url, String name, int checksum) {
            TALRIRAApiWebservicesHandler.prepareToStart();
            try {
	    proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
	    DeleteTemplateRequest request = new DeleteTemplateRequest();
	    request.templateName = name;
	    // Delete sends the name and priorChecksum and gets back a VoidResponse rather than a
	    // checksum.
	    request.priorChecksum = checksum;
	    VoidResponse response = proxy.DeleteTemplate(request);
	    return response;
	    } finally { TALRIRAApiWebservicesHandler.prepareToStop(); }
	}
	public void DeleteTemplateAsync(String url, String name, int checksum, DeleteTemplateCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure)
	{
            TALRIRAApiWebservicesHandler.prepareToStart();
	    try {
		proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
		DeleteTemplateRequest request = new DeleteTemplateRequest();
		request.templateName = name;
		request.priorChecksum = checksum;
		proxy.DeleteTemplateAsync(request, new object[] {success, failure});
	    }
	    catch(Exception e) {
                TALRIRAApiWebservicesHandler.prepareToStop();
		failure(e);
	    }
	}

	// Called asynchronously as a result of DeleteTemplateAsync method call
	public void DeleteTemplateCompleted(object sender, DeleteTemplateCompletedEventArgs ev) {
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    try {
		((DeleteTemplateCallbackSuccess)callback_success(ev))( ev.Result );
	    }
	    catch(Exception e) {
		callback_failure(ev)(e.InnerException);
	    }
	}

	//
	// GetDefaultTemplate methods
	//
	public GetTemplateResponse GetDefaultTemplate(String url, String name)
	{
            TALRIRAApiWebservicesHandler.prepareToStart();
            try {
	    proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
	    GetDefaultTemplateRequest request = new GetDefaultTemplateRequest();
	    // Here the caller's name is sent as serviceName, not templateName, so it names a service
	    // whose default template is read.
	    request.serviceName = name;
	    GetTemplateResponse response = proxy.GetDefaultTemplate(request);
	    return response;
	    } finally { TALRIRAApiWebservicesHandler.prepareToStop(); }
	}
	public void GetDefaultTemplateAsync(String url, String name, GetDefaultTemplateCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure)
	{
            TALRIRAApiWebservicesHandler.prepareToStart();
	    try {
		proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
		GetDefaultTemplateRequest request = new GetDefaultTemplateRequest();
		request.serviceName = name;
		proxy.GetDefaultTemplateAsync(request, new object[] {success, failure});
	    }
	    catch(Exception e) {
                TALRIRAApiWebservicesHandler.prepareToStop();
		failure(e);
	    }
	}

	// Called asynchronously as a result of GetDefaultTemplateAsync method call
	public void GetDefaultTemplateCompleted(object sender, GetDefaultTemplateCompletedEventArgs ev) {
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    try {
		((GetDefaultTemplateCallbackSuccess)callback_success(ev))( ev.Result );
	    }
	    catch(Exception e) {
		callback_failure(ev)(e.InnerException);
	    }
	}

	//
	// ReplaceDefaultTemplate methods
	//
	public ChecksumResponse ReplaceDefaultTemplate(String url, String name, String content, int checksum, String password) {
            TALRIRAApiWebservicesHandler.prepareToStart();
            try {
	    proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
	    ReplaceDefaultTemplateRequest request = new ReplaceDefaultTemplateRequest();
	    request.serviceName = name;
	    request.templateContent = content;	
	    request.priorChecksum = checksum;
	    // Only ReplaceDefaultTemplate and RestoreDefaultTemplate put a password into their
	    // request.
	    request.password = password;

	    ChecksumResponse response = proxy.ReplaceDefaultTemplate(request);
	    return response;
	    } finally { TALRIRAApiWebservicesHandler.prepareToStop(); }
	}
	/// <summary>
	/// This method takes a ReplaceTemplateCallbackSuccess for success, not a
	/// ReplaceDefaultTemplateCallbackSuccess.
	/// </summary>
	public void ReplaceDefaultTemplateAsync(String url, String name, String content, int checksum, String password,
						ReplaceTemplateCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure)
	{
            TALRIRAApiWebservicesHandler.prepareToStart();
	    try {
		// ReplaceDefaultTemplateCompleted casts the stored success object to
		// ReplaceDefaultTemplateCallbackSuccess. The caller's delegate is therefore wrapped in a
		// new delegate of that type with the same signature, and a null success stays null. This
		// local hides the inherited callback_success only inside this method.
		ReplaceDefaultTemplateCallbackSuccess callback_success = (success != null) ? new ReplaceDefaultTemplateCallbackSuccess(success) : null;
		proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
		ReplaceDefaultTemplateRequest request = new ReplaceDefaultTemplateRequest();
		request.serviceName = name;
		request.templateContent = content;
		request.priorChecksum = checksum;
		request.password = password;
		// The wrapped delegate, not the caller's original, is stored as the user state, so the
		// cast in the Completed handler matches.
		proxy.ReplaceDefaultTemplateAsync(request, new object[] {callback_success, failure});
	    }
	    catch(Exception e) {
                TALRIRAApiWebservicesHandler.prepareToStop();
		failure(e);
	    }
	}

	// Called asynchronously as a result of ReplaceDefaultTemplateAsync method call
	public void ReplaceDefaultTemplateCompleted(object sender, ReplaceDefaultTemplateCompletedEventArgs ev) {
	    // The cast below expects the wrapped delegate type created in ReplaceDefaultTemplateAsync.
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    try {
		((ReplaceDefaultTemplateCallbackSuccess)callback_success(ev))( ev.Result );
	    }
	    catch(Exception e) {
		callback_failure(ev)(e.InnerException);
	    }
	}

	//
	// RestoreDefaultTemplate methods
	//
	public ChecksumResponse RestoreDefaultTemplate(String url, String name, int checksum, String password) {
            TALRIRAApiWebservicesHandler.prepareToStart();
            try {
	    proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
	    RestoreDefaultTemplateRequest request = new RestoreDefaultTemplateRequest();
	    request.serviceName = name;
	    request.priorChecksum = checksum;
	    request.password = password;

	    // Restore sends no content, only the service name, prior checksum and password, and
	    // returns a ChecksumResponse.
	    ChecksumResponse response = proxy.RestoreDefaultTemplate(request);
	    return response;
	    } finally { TALRIRAApiWebservicesHandler.prepareToStop(); }
	}
	public void RestoreDefaultTemplateAsync(String url, String name, int checksum, String password, RestoreDefaultTemplateCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure)
	{
            TALRIRAApiWebservicesHandler.prepareToStart();
	    try {
		proxy.Url = TALRIRAApiWebservicesHandler.Url=url + address;
		RestoreDefaultTemplateRequest request = new RestoreDefaultTemplateRequest();
		request.serviceName = name;
		request.priorChecksum = checksum;
		request.password = password;
		// Unlike ReplaceDefaultTemplateAsync, the success delegate is stored as given, because it
		// already has the type the Completed handler casts to.
		proxy.RestoreDefaultTemplateAsync(request, new object[] {success, failure});
	    }
	    catch(Exception e) {
                TALRIRAApiWebservicesHandler.prepareToStop();
		failure(e);
	    }
	}

	// Called asynchronously as a result of RestoreDefaultTemplateAsync method call
	public void RestoreDefaultTemplateCompleted(object sender, RestoreDefaultTemplateCompletedEventArgs ev) {
	    // This follows the same stop-then-callback order as the other handlers.
	    TALRIRAApiWebservicesHandler.prepareToStop();
	    try {
		((RestoreDefaultTemplateCallbackSuccess)callback_success(ev))( ev.Result );
	    }
	    catch(Exception e) {
		callback_failure(ev)(e.InnerException);
	    }
	}

	/// <summary>
	/// Sets the handler's static aborted flag before calling Abort on the shared proxy. The flag is
	/// therefore already set when any handler runs as a result of the abort.
	/// </summary>
	public override void abort() {
	    TALRIRAApiWebservicesHandler.aborted = true;
	    proxy.Abort();
	}
    }
}
