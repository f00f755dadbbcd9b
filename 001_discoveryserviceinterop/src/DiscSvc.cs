/*
 * Wraps a native discovery-service library through platform invoke, so that managed code can
 * register logging and device callbacks, start listening on a set of ports, serve requests, send
 * announcements and stop. The constructor must run first. It sets up native allocation, hands the
 * managed delegates to the library and initializes the service, and it throws if initialization
 * fails. Run then creates a listen context, stores it in a field for Stop, starts the service on
 * the configured ports and reports status through an optional delegate. After that it stays in
 * ServeListenContext until that call returns.
 */
using System;
using System.Runtime.InteropServices; //need to bring in the system library that will let us use platform invoke

using Parts.Log;
using Parts.Webservices;
using Parts.Forms;


namespace discovery_service_interop
{
    public class DiscSvc
    {
        /// <summary>
        /// Passed as the first argument to statusUpdate, so the receiver knows which service the
        /// true or false status refers to.
        /// </summary>
        public const String ServiceName = "Discovery Service";

        private const String disc_service_dll = "discovery-service-dll.dll";

        [DllImport(disc_service_dll)]
        public static extern int wsd_AddServiceEntry(bool serviceEnabled, bool advertiseService, int serviceState,
                                String NamespaceTag, String Namespace, String DeviceType, String ServiceType, int servicePort,
                                String ServiceId, String CompatibileId, String additionalMetadata);

        [DllImport(disc_service_dll)]
        public static extern void wsd_AddServiceEntryUrl(String serviceId, String url);

        [DllImport(disc_service_dll)]
        public static extern int wsd_SetLogCallback(Logger.InteropLogErrorFn errorfn, Logger.InteropLogDebugFn debugfn, SoapMsgLog.LogMsgFn logIncoming, SoapMsgLog.LogMsgFn logOutgoing);


        [DllImport(disc_service_dll)]
        private static extern void wsd_device_RegisterCallbacks(wsd_device_interop.Interop.GetDeviceIDFn getDeviceID,
                                                         wsd_device_interop.Interop.GetConfigPropertyFn getConfigProp);

        [DllImport(disc_service_dll)]
        public static extern int ServiceRegistry_SaveXML(String fname, IntPtr table);

        [DllImport(disc_service_dll)]
        public static extern IntPtr ServiceRegistry_RestoreXML(String fname);

        [DllImport(disc_service_dll)]
        public static extern IntPtr iws_GetServiceTable();

        [DllImport("discovery-service-dll.dll")]
        private static extern void DynAlloc_GlobalInit();

        [DllImport("discovery-service-dll.dll")]
        private static extern int wsd_Announce(); //0=success

        [DllImport("discovery-service-dll.dll")]
        private static extern int wsd_run_disc_service(IntPtr listenCtxt, int[] ports,int numports);

        [DllImport("discovery-service-dll.dll")]
        private static extern int wsd_init_disc_service();

        [DllImport("discovery-service-dll.dll")]
        private static extern IntPtr NewListenContext();

        [DllImport("discovery-service-dll.dll")]
        private static extern void ServeListenContext(IntPtr listenCtxt);

        [DllImport("discovery-service-dll.dll")]
        private static extern void StopListenContext(IntPtr listenCtxt);

        /// <summary>
        /// Returns true only when the native announce returns 0. Any other code becomes false, and
        /// the code itself is dropped.
        /// </summary>
        public bool SendHellos()
        {
            if (wsd_Announce() == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// The constructor replaces this with the caller's array, and Run sends it together with
        /// its Length as the port count.
        /// </summary>
        int[] ports = new int[]{};

        /// <summary>
        /// Set only by Run. Stop hands this same handle to StopListenContext.
        /// </summary>
        private IntPtr listenCtxt;

        // We need to keep a separate reference to these functions since the underlying DLL
        // has a reference to it so that it doesn't get garbage collected. 
        Logger.InteropLogErrorFn logErrorCallback;
        Logger.InteropLogDebugFn logDebugCallback;
        SoapMsgLog.LogMsgFn logIncomingSoapCallback, logOutgoingSoapCallback;
        wsd_device_interop.Interop.GetDeviceIDFn getDeviceId;
        wsd_device_interop.Interop.GetConfigPropertyFn getConfigProperty;
        /// <summary>
        /// Optional. Every invocation in Run checks it for null first.
        /// </summary>
        Parts.Forms.FormSafeDelegate statusUpdate;

        private Logger log;

        public DiscSvc(Logger log,
                       int[] ports,
                       Logger.InteropLogErrorFn logErrorCallback,
                       Logger.InteropLogDebugFn logDebugCallback,
                       SoapMsgLog.LogMsgFn         logIncomingSoapCallback,
                       SoapMsgLog.LogMsgFn         logOutgoingSoapCallback,
                       wsd_device_interop.Interop.GetDeviceIDFn getDeviceId,
                       wsd_device_interop.Interop.GetConfigPropertyFn getConfigProperty,
                       Parts.Forms.FormSafeDelegate statusUpdate
            )
        {
            // Called before any other native call the constructor makes.
            DynAlloc_GlobalInit();
            this.ports = ports;
            this.log = log;

            this.logErrorCallback = logErrorCallback;
            this.logDebugCallback = logDebugCallback;
            this.logIncomingSoapCallback = logIncomingSoapCallback;
            this.logOutgoingSoapCallback = logOutgoingSoapCallback;
            this.getDeviceId = getDeviceId;
            this.getConfigProperty = getConfigProperty;

            wsd_SetLogCallback(logErrorCallback, logDebugCallback,
                               logIncomingSoapCallback,logOutgoingSoapCallback);

            wsd_device_RegisterCallbacks(getDeviceId, getConfigProperty);

            // A non-zero result throws, so any DiscSvc that finishes construction has a
            // successfully initialized native service.
            int res = wsd_init_disc_service();
            if (res != 0)
                throw new Exception("Could not init discovery service");

            this.statusUpdate = statusUpdate;
        }

       


        public void Run()
        {
            // Each call to Run creates a fresh context and overwrites the handle from any earlier
            // run.
            listenCtxt = NewListenContext();

            // The count comes from the array itself. For example, ports {3702, 5357} gives
            // numports 2.
            int result = wsd_run_disc_service(listenCtxt,ports,ports.Length);
            if (result != 0)
            {
                // On failure the native code is logged, status false is reported, and Run returns
                // without serving.
                log.LogError(null, "Could not run discovery service, got code " + result);
                if (statusUpdate != null)
                {
                    statusUpdate.Invoke(ServiceName, false);
                 }
                return;
            }
            else if (statusUpdate != null)
            {
                statusUpdate.Invoke(ServiceName, true); //OK
            }

            // A synchronous call, so Run does not return until serving ends. Callers that must
            // stay responsive need to invoke Run off their own thread.
            ServeListenContext(listenCtxt);


            // Reached once serving ends, so the status goes back to false after the true reported
            // above.
            if (statusUpdate != null)
            {
                statusUpdate.Invoke(ServiceName, false);
            }

        }

        /// <summary>
        /// Uses the context from the most recent Run.
        /// </summary>
        public void Stop()
        {
            StopListenContext(listenCtxt);
        }

    }
}
