/*
 * Writes log messages to a Windows event log as a Logger subclass that overrides its three log
 * methods. Every write is skipped when DoNotLog is set, and info and warning writes are also
 * dropped when their verbosity exceeds MaxVerbosity, while errors have no verbosity check. If the
 * event log write throws, the failure is swallowed when IgnoreExceptions is set; otherwise the
 * same message goes to FallbackLog, or the exception is rethrown when no fallback is set.
 */
using System;

namespace Parts.Log
{
    public class EventLogger : Logger
    {
        private string source;
        private System.Diagnostics.EventLog eventLog;

        public bool IgnoreExceptions
        {
            get
            {
                return ignoreExceptions;
            }
            set
            {
                ignoreExceptions = value;
            }
        }

        public Logger FallbackLog
        {
            get
            {
                return fallbackLog;
            }
            set
            {
                fallbackLog = value;
            }
        }

        /// <summary>
        /// Registers the source only if it does not exist yet, so repeated calls leave an existing
        /// registration alone.
        /// </summary>
        public static void Install(string source)
        {
            if (!System.Diagnostics.EventLog.SourceExists(source))
            {
                System.Diagnostics.EventLog.CreateEventSource(source, "");
            }

        }

        public EventLogger(String logName, string source) : this(logName, source, false)
        {
        }

        private bool ignoreExceptions = false;
        private Logger fallbackLog = null;

        public EventLogger(string logName, string source, bool ignoreExceptions)
        {
            this.ignoreExceptions = ignoreExceptions;

            this.source = source;
            // The "." machine name means the local computer.
            this.eventLog = new System.Diagnostics.EventLog(logName, ".", source);
        }

        /// <summary>
        /// This constructor leaves source null and keeps the default of false for ignoreExceptions.
        /// </summary>
        public EventLogger(System.Diagnostics.EventLog eventLog)
        {
            this.eventLog = eventLog;
        }



        public override void LogInfo(Verbosity verbosity, string msg)
        {
            if (DoNotLog)
                return;
            if (verbosity > this.MaxVerbosity)
                return;

            try
            {
                eventLog.WriteEntry(msg, System.Diagnostics.EventLogEntryType.Information);
            }
            catch (System.Exception fe)
            {
                if (!IgnoreExceptions)
                {
                    if (fallbackLog != null)
                        fallbackLog.LogInfo(verbosity, msg);
                    else
                        throw fe;
                }
            }
        }

        /// <summary>
        /// The text written is the message, then " :: ", then ExToString of the exception chain; a
        /// fallback log receives the original exception and message, not the joined text.
        /// </summary>
        public override void LogError(System.Exception e, string msg)
        {
            if (DoNotLog)
                return;

            try
            {
                eventLog.WriteEntry(msg + " :: " + ExToString(e), System.Diagnostics.EventLogEntryType.Error);
            }
            catch (System.Exception fe)
            {
                // When ignoring is off, the fallback takes precedence over rethrowing.
                if (!IgnoreExceptions)
                {
                    if (fallbackLog != null)
                        fallbackLog.LogError(e, msg);
                    else
                        throw fe;
                }
            }
        }

        public override void LogWarning(Verbosity verbosity, string msg)
        {
            if (DoNotLog)
                return;
            if (verbosity > this.MaxVerbosity)
                return;

            try
            {
                eventLog.WriteEntry(msg, System.Diagnostics.EventLogEntryType.Warning);
            }
            catch (System.Exception fe)
            {
                if (!IgnoreExceptions)
                {
                    if (fallbackLog != null)
                        fallbackLog.LogWarning(verbosity, msg);
                    else
                        throw fe;
                }
            }
        }
    }
}
