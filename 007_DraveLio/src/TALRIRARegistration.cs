/*
 * Wraps the generated registration proxy in one shared instance that offers a blocking and a
 * callback form of each operation. Every call brackets its work with
 * TALRIRAApiWebservicesHandler.prepareToStart and prepareToStop, and points the proxy at the
 * given base url joined to the inherited service path in address. Callback forms keep the caller's
 * delegates as the userState of the proxy's async call, and let the handlers wired in init forward
 * the result, so overlapping calls keep their own delegates. Credentials from setNonce go with every
 * later request.
 */
using System;
using System.Threading;
using System.Web.Services.Protocols;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.Schema;
using DraveLio;


namespace DraveLio {
  namespace Registration {
    /// <summary>
    /// TALRIRARegistration: Enforces a singleton instantiation pattern and wraps the common web services constructs
    /// </summary>
    public class TALRIRARegistration : TALRIRAWebservicesProxy {

	    /// <summary>
	    /// Created lazily by whichever getTALRIRARegistration overload runs first, and never
	    /// replaced afterwards.
	    /// </summary>
	    static TALRIRARegistration me = null;
	    /// <summary>
	    /// Copies of the last credentials given to setNonce, returned by Username and Password;
	    /// both stay empty until setNonce runs.
	    /// </summary>
	    string username = "";
	    string password = "";

	    // hide base's singleton instantiation
	    protected TALRIRARegistration() : base("/webservices/office/cuiregistration/1/") { } 

	    // called by clients
	    public static TALRIRARegistration getTALRIRARegistration() {
	        // Only the first call constructs the instance and wires its completion handlers, so
	        // init runs once and no handler is subscribed twice.
	        if (me == null) {
	            me = new TALRIRARegistration();
	            me.init();
	        }
        return me;
      }

      /// <summary>
      /// Field initializers run before this body, so proxy already exists when setNonce configures
      /// it.
      /// </summary>
      protected TALRIRARegistration(string username, string password) : base("/webservices/office/cuiregistration/1/") {
      	this.setNonce(username, password);
      }

	    /// <summary>
	    /// The credentials are used only when this call creates the instance; if any overload
	    /// already created it, they are ignored and setNonce must be called to change them.
	    /// </summary>
	    public static TALRIRARegistration getTALRIRARegistration(string username, string password) {
	        if (me == null) {
        	    me = new TALRIRARegistration(username, password);
	            me.init();
	        }
        return me;
      }

	    /// <summary>
	    /// One proxy serves every operation, so each call overwrites its Url before sending.
	    /// </summary>
	    TALRIRARegistrationService proxy = new TALRIRARegistrationService();

	    public TALRIRARegistrationService Proxy {
	      get { return proxy; }
	    }

		// timeout in ms
		public int Timeout {
			// Reads and writes the shared proxy's RequestTimeout directly, so a new value affects
			// every later call.
			get {
				return proxy.RequestTimeout;
			}
			set {
				proxy.RequestTimeout = value;
			}
		}
		
		public string Username {
			get {
				return username;
			}
		}

		public string Password {
			get {
				return password;
			}
		}
		
		/// <summary>
		/// Routes each of the proxy's completed events to the matching handler below; without this
		/// the callback forms would never report back.
		/// </summary>
		private void init() {
			proxy.GetInterfaceVersionCompleted += new GetInterfaceVersionCompletedEventHandler(GetInterfaceVersionCompleted);		
			proxy.ListRegistrationsCompleted += new ListRegistrationsCompletedEventHandler(ListRegistrationsCompleted);		
			proxy.GetRegistrationCompleted += new GetRegistrationCompletedEventHandler(GetRegistrationCompleted);		
			proxy.PutRegistrationCompleted += new PutRegistrationCompletedEventHandler(PutRegistrationCompleted);		
			proxy.UpdateRegistrationCompleted += new UpdateRegistrationCompletedEventHandler(UpdateRegistrationCompleted);		
			proxy.DeleteRegistrationCompleted += new DeleteRegistrationCompletedEventHandler(DeleteRegistrationCompleted);		
		}

		/// <summary>
		/// Builds a username token whose password goes out hashed and a policy holding a
		/// UsernameOverTransportAssertion, then sets both on the shared proxy, so all later calls
		/// carry these credentials.
		/// </summary>
		public void setNonce(string username, string password) {
		Microsoft.Web.Services3.Security.Tokens.UsernameToken token = 
		new Microsoft.Web.Services3.Security.Tokens.UsernameToken(username, password, Microsoft.Web.Services3.Security.Tokens.PasswordOption.SendHashed);
		// Stored before the policy is built, so Username and Password report these values even if
		// a later step throws.
		this.username = username;
		this.password = password;
		
		// Create a new policy.
		Microsoft.Web.Services3.Design.Policy policy1 = new Microsoft.Web.Services3.Design.Policy();
		// Add a UsernameOverTransportAssertion to the policy.
		policy1.Assertions.Add(new Microsoft.Web.Services3.Design.UsernameOverTransportAssertion());
		// Assign the policy to the client.
		proxy.SetPolicy(policy1);
		proxy.SetClientCredential<Microsoft.Web.Services3.Security.Tokens.UsernameToken>(token);
		}

      /// <summary>
      /// Gets the version number of the interface.  If the interface contains optional message elements and operations, the version of the service entity returned can be used to
      /// determine which message elements and operations are supported by the implementation of this service.
      /// </summary>
      /// <param name="url">The http url of the web service.</param>
      /// <returns>InterfaceVersion, version of this interface</returns>
      public InterfaceVersion GetInterfaceVersion(string url) {
      	// Blocking form: mark the start, aim the proxy, send, mark the stop. If the proxy throws,
      	// for example on a SOAP fault or a timeout, the exception reaches the caller after
      	// prepareToStop.
      	TALRIRAApiWebservicesHandler.prepareToStart();
      	try {
        // The joined url is also copied into the handler's static Url, which every wrapper shares.
        proxy.Url = TALRIRAApiWebservicesHandler.Url = url + this.address;
		DraveLio.Registration.InterfaceVersion response =  proxy.GetInterfaceVersion(new GetInterfaceVersionRequest());
		return response;
		} finally { TALRIRAApiWebservicesHandler.prepareToStop(); }
      }

      /// <summary>
      /// Signature the caller supplies to receive the version when the async call succeeds.
      /// </summary>
      public delegate void GetInterfaceVersionCallbackSuccess(InterfaceVersion response);

      /// <summary>
      /// Version 1.0.0 Gets the version number of the interface.  If the interface contains optional message elements and operations, the version of the service entity returned can be used to
      /// determine which message elements and operations are supported by the implementation of this service.
      /// </summary>
      /// <param name="url">The http url of the web service.</param>
      public void GetInterfaceVersionAsync(string url, GetInterfaceVersionCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure) {
		// Runs outside the try, so an exception here reaches the caller instead of the failure
		// delegate.
		TALRIRAApiWebservicesHandler.prepareToStart();
		try {
			// Both delegates go with the request as its userState, where the completion handler
			// reads them back.
		    proxy.Url = TALRIRAApiWebservicesHandler.Url = url + this.address;
			proxy.GetInterfaceVersionAsync(new GetInterfaceVersionRequest(), new object[] {success, failure});
		} catch(Exception failure_e) {
			TALRIRAApiWebservicesHandler.prepareToStop();
			failure(failure_e);
		}
      }

		/// <summary>
		/// Marks the stop, then reads ev.Result, which throws a TargetInvocationException wrapping
		/// the error if the call failed, or an InvalidOperationException if it was cancelled. The
		/// catch forwards e.InnerException: a SOAP fault reaches callback_failure unwrapped, but
		/// for a cancellation the inner exception is null.
		/// </summary>
		public void GetInterfaceVersionCompleted(object sender, GetInterfaceVersionCompletedEventArgs ev) {
		TALRIRAApiWebservicesHandler.prepareToStop();
		try {
			// call back only if everything was ok
			// Note: calling the callback_success delegate here to make sure the thread is managed on the main thread
			((GetInterfaceVersionCallbackSuccess)callback_success(ev))(ev.Result);
		} catch(Exception e) { callback_failure(ev)(e.InnerException);
		}
	}
      /// <summary>
      /// List all available registrations.
      /// </summary>
      /// <param name="url">The http url of the web service.</param>
      /// <returns>ListRegistrationsResponse[], a list of information about each registration file</returns>
      public ListRegistrationsResponseElement[] ListRegistrations(string url) {
      	// Same bracketing as GetInterfaceVersion; the result is the array exactly as the proxy
      	// deserialized it.
      	TALRIRAApiWebservicesHandler.prepareToStart();
      	try {
        proxy.Url = TALRIRAApiWebservicesHandler.Url = url + this.address;
		DraveLio.Registration.ListRegistrationsResponseElement[] response =  proxy.ListRegistrations(new ListRegistrationsRequest());
		return response;
		} finally { TALRIRAApiWebservicesHandler.prepareToStop(); }
      }

      /// <summary>
      /// Receives the listing when the async call succeeds.
      /// </summary>
      public delegate void ListRegistrationsCallbackSuccess(ListRegistrationsResponseElement[] response);

      /// <summary>
      /// Version 1.0.0 List all available registrations.
      /// </summary>
      /// <param name="url">The http url of the web service.</param>
      public void ListRegistrationsAsync(string url, ListRegistrationsCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure) {
		// Follows the same steps as GetInterfaceVersionAsync; ListRegistrationsCompleted casts the
		// success delegate back to ListRegistrationsCallbackSuccess.
		TALRIRAApiWebservicesHandler.prepareToStart();
		try {
		    proxy.Url = TALRIRAApiWebservicesHandler.Url = url + this.address;
			proxy.ListRegistrationsAsync(new ListRegistrationsRequest(), new object[] {success, failure});
		} catch(Exception failure_e) {
			TALRIRAApiWebservicesHandler.prepareToStop();
			failure(failure_e);
		}
      }

		/// <summary>
		/// ev.Result calls RaiseExceptionIfNecessary before indexing the results array, so a failed
		/// call never reaches the success delegate.
		/// </summary>
		public void ListRegistrationsCompleted(object sender, ListRegistrationsCompletedEventArgs ev) {
		TALRIRAApiWebservicesHandler.prepareToStop();
		try {
			// call back only if everything was ok
			// Note: calling the callback_success delegate here to make sure the thread is managed on the main thread
			((ListRegistrationsCallbackSuccess)callback_success(ev))(ev.Result);
		} catch(Exception e) { callback_failure(ev)(e.InnerException);
		}
	}
      /// <summary>
      /// Get the contents of a registration.
      /// </summary>
      /// <param name="url">The http url of the web service.</param>
      /// <param name="name">name of registration file</param>
      /// <returns>GetRegistrationResponse, registration file</returns>
      public GetRegistrationResponse GetRegistration(string url, string name) {
      	TALRIRAApiWebservicesHandler.prepareToStart();
      	try {
        proxy.Url = TALRIRAApiWebservicesHandler.Url = url + this.address;
      	// The request object carries only the registration name; the url and the credentials come
      	// from the proxy itself.
      	GetRegistrationRequest request = new GetRegistrationRequest();
      	// marshall parameters
      	request.name = name;

		DraveLio.Registration.GetRegistrationResponse response =  proxy.GetRegistration(request);
		return response;
		} finally { TALRIRAApiWebservicesHandler.prepareToStop(); }
      }

      /// <summary>
      /// Receives the registration contents on success.
      /// </summary>
      public delegate void GetRegistrationCallbackSuccess(GetRegistrationResponse response);

      /// <summary>
      /// Version 1.0.0 Get the contents of a registration.
      /// </summary>
      /// <param name="url">The http url of the web service.</param>
      /// <param name="name">name of registration file</param>
      public void GetRegistrationAsync(string url, string name, GetRegistrationCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure) {
		TALRIRAApiWebservicesHandler.prepareToStart();
		try {
		    proxy.Url = TALRIRAApiWebservicesHandler.Url = url + this.address;
	      	GetRegistrationRequest request = new GetRegistrationRequest();
	      	// marshall parameters
	      	request.name = name;
			
			proxy.GetRegistrationAsync(request, new object[] {success, failure});
		} catch(Exception failure_e) {
			// A failure to start still gets its stop marker here, and the failure delegate
			// receives the exception itself rather than an inner one.
			TALRIRAApiWebservicesHandler.prepareToStop();
			failure(failure_e);
		}
      }

		/// <summary>
		/// Same routing as GetInterfaceVersionCompleted: stop marker, then the result to the
		/// success delegate or the inner exception to the failure delegate.
		/// </summary>
		public void GetRegistrationCompleted(object sender, GetRegistrationCompletedEventArgs ev) {
		TALRIRAApiWebservicesHandler.prepareToStop();
		try {
			// call back only if everything was ok
			// Note: calling the callback_success delegate here to make sure the thread is managed on the main thread
			((GetRegistrationCallbackSuccess)callback_success(ev))(ev.Result);
		} catch(Exception e) { callback_failure(ev)(e.InnerException);
		}
	}
      /// <summary>
      /// Put a new registration, checks if registration name already exists.
      /// </summary>
      /// <param name="url">The http url of the web service.</param>
      /// <param name="entry">registration body to update/create</param>
      /// <returns>checksum, checksum of the newly created Registration file</returns>
      public ChecksumResponse PutRegistration(string url, Registration entry) {
      	TALRIRAApiWebservicesHandler.prepareToStart();
      	try {
        proxy.Url = TALRIRAApiWebservicesHandler.Url = url + this.address;
      	// The entry is sent as given; any name clash is judged by the service, not here.
      	PutRegistrationRequest request = new PutRegistrationRequest();
      	// marshall parameters
      	request.entry = entry;

		// Keep the returned checksum, because UpdateRegistration and DeleteRegistration take the
		// checksum of the existing registration.
		DraveLio.Registration.ChecksumResponse response =  proxy.PutRegistration(request);
		return response;
		} finally { TALRIRAApiWebservicesHandler.prepareToStop(); }
      }

      public delegate void PutRegistrationCallbackSuccess(ChecksumResponse response);

      /// <summary>
      /// Version 1.0.0 Put a new registration, checks if registration name already exists.
      /// </summary>
      /// <param name="url">The http url of the web service.</param>
      /// <param name="entry">registration body to update/create</param>
      public void PutRegistrationAsync(string url, Registration entry, PutRegistrationCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure) {
		TALRIRAApiWebservicesHandler.prepareToStart();
		try {
		    proxy.Url = TALRIRAApiWebservicesHandler.Url = url + this.address;
	      	PutRegistrationRequest request = new PutRegistrationRequest();
	      	// marshall parameters
	      	request.entry = entry;
			
			proxy.PutRegistrationAsync(request, new object[] {success, failure});
		} catch(Exception failure_e) {
			TALRIRAApiWebservicesHandler.prepareToStop();
			failure(failure_e);
		}
      }

		public void PutRegistrationCompleted(object sender, PutRegistrationCompletedEventArgs ev) {
		TALRIRAApiWebservicesHandler.prepareToStop();
		try {
			// call back only if everything was ok
			// Note: calling the callback_success delegate here to make sure the thread is managed on the main thread
			((PutRegistrationCallbackSuccess)callback_success(ev))(ev.Result);
		} catch(Exception e) { callback_failure(ev)(e.InnerException);
		}
	}
      /// <summary>
      /// Update a registration, checks if registration name exists.
      /// </summary>
      /// <param name="url">The http url of the web service.</param>
      /// <param name="entry">registration body to update/create</param>
      /// <param name="checksum">the checksum of the existing Registration file</param>
      /// <returns>checksum, checksum of the newly created Registration file</returns>
      public ChecksumResponse UpdateRegistration(string url, Registration entry, System.Int32 checksum) {
      	TALRIRAApiWebservicesHandler.prepareToStart();
      	try {
        proxy.Url = TALRIRAApiWebservicesHandler.Url = url + this.address;
      	// The new entry and the checksum of the stored one go to the service in one request;
      	// nothing is compared on this side.
      	UpdateRegistrationRequest request = new UpdateRegistrationRequest();
      	// marshall parameters
      	request.entry = entry;
      	request.checksum = checksum;

		// The response carries the new checksum, which replaces the old one for any further update
		// or delete.
		DraveLio.Registration.ChecksumResponse response =  proxy.UpdateRegistration(request);
		return response;
		} finally { TALRIRAApiWebservicesHandler.prepareToStop(); }
      }

      public delegate void UpdateRegistrationCallbackSuccess(ChecksumResponse response);

      /// <summary>
      /// Version 1.0.0 Update a registration, checks if registration name exists.
      /// </summary>
      /// <param name="url">The http url of the web service.</param>
      /// <param name="entry">registration body to update/create</param>
      /// <param name="checksum">the checksum of the existing Registration file</param>
      public void UpdateRegistrationAsync(string url, Registration entry, System.Int32 checksum, UpdateRegistrationCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure) {
		TALRIRAApiWebservicesHandler.prepareToStart();
		try {
		    proxy.Url = TALRIRAApiWebservicesHandler.Url = url + this.address;
	      	UpdateRegistrationRequest request = new UpdateRegistrationRequest();
	      	// marshall parameters
	      	request.entry = entry;
	      	request.checksum = checksum;
			
			proxy.UpdateRegistrationAsync(request, new object[] {success, failure});
		} catch(Exception failure_e) {
			TALRIRAApiWebservicesHandler.prepareToStop();
			failure(failure_e);
		}
      }

		/// <summary>
		/// Like the other handlers, this reads the failure delegate from this call's userState.
		/// </summary>
		public void UpdateRegistrationCompleted(object sender, UpdateRegistrationCompletedEventArgs ev) {
		TALRIRAApiWebservicesHandler.prepareToStop();
		try {
			// call back only if everything was ok
			// Note: calling the callback_success delegate here to make sure the thread is managed on the main thread
			((UpdateRegistrationCallbackSuccess)callback_success(ev))(ev.Result);
		} catch(Exception e) { callback_failure(ev)(e.InnerException);
		}
	}
      /// <summary>
      /// Delete an existing registration.
      /// </summary>
      /// <param name="url">The http url of the web service.</param>
      /// <param name="name">the name of the registration to delete</param>
      /// <param name="checksum">the checksum of the existing Registration file</param>
      /// <returns>VoidResponse, catter all for webservice faults</returns>
      public VoidResponse DeleteRegistration(string url, string name, System.Int32 checksum) {
      	TALRIRAApiWebservicesHandler.prepareToStart();
      	try {
        proxy.Url = TALRIRAApiWebservicesHandler.Url = url + this.address;
      	// Deletion is addressed by name, unlike Put and Update, which send the whole entry; it
      	// also carries the existing checksum.
      	DeleteRegistrationRequest request = new DeleteRegistrationRequest();
      	// marshall parameters
      	request.name = name;
      	request.checksum = checksum;

		DraveLio.Registration.VoidResponse response =  proxy.DeleteRegistration(request);
		return response;
		} finally { TALRIRAApiWebservicesHandler.prepareToStop(); }
      }

      public delegate void DeleteRegistrationCallbackSuccess(VoidResponse response);

      /// <summary>
      /// Version 1.0.0 Delete an existing registration.
      /// </summary>
      /// <param name="url">The http url of the web service.</param>
      /// <param name="name">the name of the registration to delete</param>
      /// <param name="checksum">the checksum of the existing Registration file</param>
      public void DeleteRegistrationAsync(string url, string name, System.Int32 checksum, DeleteRegistrationCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure) {
		TALRIRAApiWebservicesHandler.prepareToStart();
		try {
		    proxy.Url = TALRIRAApiWebservicesHandler.Url = url + this.address;
	      	DeleteRegistrationRequest request = new DeleteRegistrationRequest();
	      	// marshall parameters
	      	request.name = name;
	      	request.checksum = checksum;
			
			proxy.DeleteRegistrationAsync(request, new object[] {success, failure});
		} catch(Exception failure_e) {
			// A failure to start still runs prepareToStop, so every prepareToStart in these async
			// methods gets its matching stop, either here or in the completed handler.
			TALRIRAApiWebservicesHandler.prepareToStop();
			failure(failure_e);
		}
      }

		/// <summary>
		/// The success delegate receives the service's delete reply unchanged.
		/// </summary>
		public void DeleteRegistrationCompleted(object sender, DeleteRegistrationCompletedEventArgs ev) {
		TALRIRAApiWebservicesHandler.prepareToStop();
		try {
			// call back only if everything was ok
			// Note: calling the callback_success delegate here to make sure the thread is managed on the main thread
			((DeleteRegistrationCallbackSuccess)callback_success(ev))(ev.Result);
		} catch(Exception e) { callback_failure(ev)(e.InnerException);
		}
	}
 
      // abort all async operations
      public override void abort() {
      	// Sets the handler's static aborted flag, which every wrapper shares, then aborts the
      	// request in progress on this wrapper's proxy only.
      	TALRIRAApiWebservicesHandler.aborted = true;
        proxy.Abort();
      }
    }
  }
}
