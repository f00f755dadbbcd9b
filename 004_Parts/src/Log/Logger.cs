/*
 * Base logger that passes messages to listeners and can also remember recent ones. Listen picks
 * one of two routes: a Windows Forms Control becomes the single target, with calls sent to its UI
 * thread when needed, and other listeners subscribe to the events. While a target is set, the
 * events are not raised at all. With remember on, each message that passes the filters is also
 * added to one of three rolling lists. The interop delegates let native code log through LogError
 * and LogInfo.
 */
using System;

namespace Parts.Log
{
    public class Logger : ILogListener
    {
        public delegate void InfoFn(Verbosity maxVerbosity, string msg);
        public delegate void ErrorFn(Exception e, string msg);
        public delegate void WarningFn(Verbosity maxVerbosity, string msg);
        /// <summary>
        /// Cdecl with LPStr lets native code pass an ANSI char pointer, which is marshaled to a
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void InteropLogErrorFn([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string msg);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void InteropLogDebugFn([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string msg);

        /// <summary>
        /// Capacity given to each of the three rolling lists.
        /// </summary>
        private const int MAX_MEMORY = 200;

        /// <summary>
        /// Holding the callbacks in fields keeps the delegates reachable for as long as the Logger
        /// is, which native callers of them rely on.
        /// </summary>
        public InteropLogErrorFn iLogErrorCallback = null;
        public InteropLogDebugFn iLogDebugCallback = null;

        public event ErrorFn OnError;
        public event InfoFn OnInfo;
        public event WarningFn OnWarning;

        private System.Windows.Forms.Control target = null;
        private InfoFn targetLogInfo = null;
        private ErrorFn targetLogError = null;
        private WarningFn targetLogWarning = null;

        private Parts.AdvancedCollections.RollingList<LogItem> errors = new Parts.AdvancedCollections.RollingList<LogItem>(MAX_MEMORY);
        private Parts.AdvancedCollections.RollingList<LogItem> warnings = new Parts.AdvancedCollections.RollingList<LogItem>(MAX_MEMORY);
        private Parts.AdvancedCollections.RollingList<LogItem> info = new Parts.AdvancedCollections.RollingList<LogItem>(MAX_MEMORY);

        public Logger() : this(false)
        {
        }

        /// <summary>
        /// Messages whose verbosity is greater than this are dropped by LogInfo and LogWarning.
        /// </summary>
        private Verbosity verbosity = Verbosity.Garrulous;
        private bool doNotLog = false;
        private bool remember = false;

        public Logger(bool remember)
        {
            this.remember = remember;

            // These bind to the single-string overloads, so native debug messages are logged as
            // info at Verbose.
            iLogErrorCallback = new InteropLogErrorFn(this.LogError);
            iLogDebugCallback = new InteropLogDebugFn(this.LogInfo);
        }


        public System.Collections.Generic.IList<LogItem> Errors
        {
            get
            {
                return errors;
            }
        }

        public System.Collections.Generic.IList<LogItem> Warnings
        {
            get
            {
                return warnings;
            }
        }

        public System.Collections.Generic.IList<LogItem> Info
        {
            get
            {
                return info;
            }
        }

        public bool DoNotLog
        {
            get
            {
                return doNotLog;
            }
            set
            {
                doNotLog = value;
            }
        }

        public Verbosity MaxVerbosity
        {
            get
            {
                return verbosity;
            }
            set
            {
                verbosity = value;
            }
        }

        /// <summary>
        /// A second Control replaces the first target, while other listeners accumulate, and one
        /// added twice is called twice.
        /// </summary>
        public void Listen(ILogListener listener)
        {
            if ((listener is System.Windows.Forms.Control))
            {
                this.target = listener as System.Windows.Forms.Control;
                this.targetLogInfo = new InfoFn(listener.LogInfo);
                this.targetLogError = new ErrorFn(listener.LogError);
                this.targetLogWarning = new WarningFn(listener.LogWarning);
            }
            else
            {
                this.OnError += new ErrorFn(listener.LogError);
                this.OnWarning += new WarningFn(listener.LogWarning);
                this.OnInfo += new InfoFn(listener.LogInfo);
            }
        }


        public void LogInfo(string msg)
        {
            this.LogInfo(Verbosity.Verbose, msg);
        }


        public virtual void LogInfo(Verbosity verbosity, string msg)
        {
            if (DoNotLog)
                return;
            if (verbosity > this.MaxVerbosity)
                return;

            // Copying the event to a local means an unsubscribe between the null check and the
            // call cannot leave a null delegate to invoke.
            var oi = OnInfo;

            if (target != null)
            {
                // Invoke blocks until the control's thread has run the listener.
                if (this.InvokeRequired)
                {
                    target.Invoke(targetLogInfo, verbosity, msg);
                }
                else
                    targetLogInfo(verbosity, msg);
            }
            else if (oi != null)
                oi(verbosity, msg);

            // The item is stored even when no listener received the message.
            if (remember)
                info.Add(new LogItem(LogItem.EntryType.Info, verbosity, msg));
        }


        /// <summary>
        /// String.Format throws FormatException if msg has placeholders that args cannot fill, for
        /// example "{1}" with one argument.
        /// </summary>
        public void LogInfo(Verbosity verbosity, string msg, params string[] args)
        {
            var s = String.Format(msg, args);
            LogInfo(verbosity, s);
        }


        public void LogError(string msg)
        {
            this.LogError(null, msg);
        }
        /// <summary>
        /// Any exception inside, such as one thrown by a listener, is caught and written to the
        /// Windows event log under a fixed source rather than reaching the caller; e is null when
        /// called through LogError(string).
        /// </summary>
        public virtual void LogError(Exception e, string msg)
        {
            try
            {
                if (DoNotLog)
                    return;
                if (verbosity > this.MaxVerbosity)
                    return;

                var oe = OnError;

                if (target != null)
                {
                    if (this.InvokeRequired)
                    {
                        target.Invoke(targetLogError, e, msg);
                    }
                    else
                        targetLogError(e, msg);

                }
                else if (oe != null)
                    oe(e, msg);


                if (remember)
                    errors.Add(new LogItem(e, msg));
            }
            catch (Exception e2)
            {
                System.Diagnostics.EventLog.WriteEntry("Parts.Webservices.Udp.SoapLog", "Could not raise error " + e2);
            }
        }


        public virtual void LogWarning(Verbosity verbosity, string msg)
        {
            if (DoNotLog)
                return;
            if (verbosity > this.MaxVerbosity)
                return;

            var ow = OnWarning;

            if (target != null)
            {
                if (this.InvokeRequired)
                {
                    target.Invoke(targetLogWarning, verbosity, msg);
                }
                else
                    targetLogWarning(verbosity, msg);
            }
            else if (ow != null)
                ow(verbosity, msg);


            if (remember)
                warnings.Add(new LogItem(LogItem.EntryType.Warning, verbosity, msg));

        }


        /// <summary>
        /// False when no Control target is set, so the direct call path is taken.
        /// </summary>
        bool InvokeRequired
        {
            get
            {
                return target != null && target.InvokeRequired;
            }
        }

        /// <summary>
        /// Joins the ToString text of the exception and of each inner exception with "\n---\n"
        /// between them; an outer with one inner gives "outer\n---\ninner", and null gives an empty
        /// string.
        /// </summary>
        internal static string ExToString(Exception e)
        {
            var sb = new System.Text.StringBuilder();
            while (e != null)
            {
                if (sb.Length > 0)
                    sb.Append("\n---\n");
                sb.Append(e.ToString());
                e = e.InnerException;
            }

            return sb.ToString();
        }
    }
}
