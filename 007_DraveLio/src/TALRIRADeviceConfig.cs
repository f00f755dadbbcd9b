/*
 * Wraps the generated device configuration proxy in one shared instance that offers blocking and
 * callback forms of GetInterfaceVersion and GetDeviceInformation. Each call brackets its work with
 * prepareToStart and prepareToStop on the static TALRIRAApiWebservicesHandler and sets the proxy
 * Url from the given base plus the inherited address. Async calls pass their delegates as the
 * proxy call's userState to the completed handlers wired in init. No credentials are set
 * here, so requests go out without a username token.
 */
using System;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel; // to get AsyncCompletedEventArgs arguments for callback
using System.Xml.Schema;
using DraveLio;


namespace DraveLio {
  namespace DeviceConfig {
    /// <summary>
    /// TALRIRADeviceConfig: Enforces a singleton instantiation pattern and wraps the common web services constructs
    /// </summary>
    public class TALRIRADeviceConfig : TALRIRAWebservicesProxy {

	    /// <summary>
	    /// Kept apart from the registration singleton; each wrapper class holds its own instance
	    /// and proxy.
	    /// </summary>
	    static TALRIRADeviceConfig me = null;

	    // hide base's singleton instantiation
	    protected TALRIRADeviceConfig() : base("/webservices/office/device_configuration/1/") { } 

	    // called by clients
	    public static TALRIRADeviceConfig getTALRIRADeviceConfig() {
	        // The first call builds the instance and subscribes the two completion handlers; later
	        // calls return it as is.
	        if (me == null) {
	            me = new TALRIRADeviceConfig();
	            me.init();
	        }
        return me;
      }

	    /// <summary>
	    /// Every operation of this wrapper reuses this proxy and rewrites its Url each time.
	    /// </summary>
	    TalriraDeviceConfigurationService proxy = new TalriraDeviceConfigurationService();

	    public TalriraDeviceConfigurationService Proxy {
	      get { return proxy; }
	    }

		// timeout in ms
		public int Timeout {
			// Passes through to the proxy's RequestTimeout, so a new value covers both operations
			// from the next call on.
			get {
				return proxy.RequestTimeout;
			}
			set {
				proxy.RequestTimeout = value;
			}
		}
		
		/// <summary>
		/// Wires only the two events this service offers; it must run once, which the factory
		/// method ensures.
		/// </summary>
		private void init() {
			proxy.GetInterfaceVersionCompleted += new GetInterfaceVersionCompletedEventHandler(GetInterfaceVersionCompleted);		
			proxy.GetDeviceInformationCompleted += new GetDeviceInformationCompletedEventHandler(GetDeviceInformationCompleted);		
		}

		

      /// <summary>
      /// Gets the version number of the interface.  If the interface contains optional message elements and operations, the version of the service entity returned can be used to
      /// determine which message elements and operations are supported by the implementation of this service.
      /// </summary>
      /// <param name="url">The http url of the web service.</param>
      /// <returns>InterfaceVersion, version of this interface</returns>
      public InterfaceVersion GetInterfaceVersion(string url) {
      	// Returns the DeviceConfig namespace's own InterfaceVersion type, distinct from the
      	// registration type with the same name.
      	TALRIRAApiWebservicesHandler.prepareToStart();
      	try {
        proxy.Url = TALRIRAApiWebservicesHandler.Url = url + this.address;
		DraveLio.DeviceConfig.InterfaceVersion response =  proxy.GetInterfaceVersion(new GetInterfaceVersionRequest());
		return response;
		} finally { TALRIRAApiWebservicesHandler.prepareToStop(); }
      }

      public delegate void GetInterfaceVersionCallbackSuccess(InterfaceVersion response);

      /// <summary>
      /// Version 1.0.0 Gets the version number of the interface.  If the interface contains optional message elements and operations, the version of the service entity returned can be used to
      /// determine which message elements and operations are supported by the implementation of this service.
      /// </summary>
      /// <param name="url">The http url of the web service.</param>
      public void GetInterfaceVersionAsync(string url, GetInterfaceVersionCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure) {
		// A failure inside prepareToStart escapes to the caller, since it runs before the try.
		TALRIRAApiWebservicesHandler.prepareToStart();
		try {
		    proxy.Url = TALRIRAApiWebservicesHandler.Url = url + this.address;
			proxy.GetInterfaceVersionAsync(new GetInterfaceVersionRequest(), new object[] {success, failure});
		} catch(Exception failure_e) {
			TALRIRAApiWebservicesHandler.prepareToStop();
			failure(failure_e);
		}
      }

		/// <summary>
		/// Marks the stop first; a failed or cancelled call makes ev.Result throw, and the inner
		/// exception, if there is one, goes to callback_failure.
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
      /// Gets information about a system device
      /// </summary>
      /// <param name="url">The http url of the web service.</param>
      /// <returns>DeviceInformationResponse</returns>
      public DeviceInformationResponse GetDeviceInformation(string url) {
      // Starts as null, but either the proxy's result replaces it or the call's exception
      // propagates, so null comes back only if the proxy itself returns null.
      DeviceInformationResponse response = null;
      	TALRIRAApiWebservicesHandler.prepareToStart();
      	try {
        proxy.Url = TALRIRAApiWebservicesHandler.Url = url + this.address;

		response =  proxy.GetDeviceInformation(new GetDeviceInformationRequest());
		return response;
		} finally { TALRIRAApiWebservicesHandler.prepareToStop(); }
      }

      public delegate void GetDeviceInformationCallbackSuccess(DeviceInformationResponse response);

      /// <summary>
      /// Version 1.0.0 Gets information about a system device
      /// </summary>
      /// <param name="url">The http url of the web service.</param>
      public void GetDeviceInformationAsync(string url, GetDeviceInformationCallbackSuccess success, TALRIRAApiWebservicesHandler.CallbackFailure failure) {
		// Both delegates go with the request as its userState, where
		// GetDeviceInformationCompleted reads them back.
		TALRIRAApiWebservicesHandler.prepareToStart();
		try {
		    proxy.Url = TALRIRAApiWebservicesHandler.Url = url + this.address;
			
			proxy.GetDeviceInformationAsync(new GetDeviceInformationRequest(), new object[] {success, failure});
		} catch(Exception failure_e) {
			// Here the failure delegate receives the exception directly, not its inner exception
			// as in the completed handler.
			TALRIRAApiWebservicesHandler.prepareToStop();
			failure(failure_e);
		}
      }

		public void GetDeviceInformationCompleted(object sender, GetDeviceInformationCompletedEventArgs ev) {
		TALRIRAApiWebservicesHandler.prepareToStop();
		try {
			// call back only if everything was ok
			// Note: calling the callback_success delegate here to make sure the thread is managed on the main thread
			((GetDeviceInformationCallbackSuccess)callback_success(ev))(ev.Result);
		} catch(Exception e) { callback_failure(ev)(e.InnerException);
		}
	}
 
      // abort all async operations
      public override void abort() {
      	// The aborted flag is static on the handler, so setting it here is also seen by the
      	// registration wrapper; proxy.Abort affects only this wrapper's proxy.
      	TALRIRAApiWebservicesHandler.aborted = true;
        proxy.Abort();
      }
    }
  }
}
