/*
 * Captures the raw XML of each SOAP message by swapping the transport stream for an in-memory
 * buffer. The buffered text goes to a per-service temp log file, or to the callbacks set through
 * Register. Register stores static callbacks shared by every extension instance and inserts the
 * extension into the current soapExtensionTypes configuration, so the runtime applies it to SOAP
 * calls in this application. The runtime calls ChainStream, then Initialize with the path from
 * GetInitializer, then ProcessMessage at each stage. SoapMsgLog has methods whose signatures can
 * serve as those callbacks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Web.Services.Protocols;
using System.Web.Services.Configuration;
using System.Security.Permissions;
using System.Configuration;
using Parts.IO;
using Microsoft.Web.Services3;


namespace Parts.Webservices
{
    public class TraceSoapExtension : SoapExtension
    {
        /// <summary>
        /// Static, so every extension instance reports through the same pair of callbacks; when
        /// they are null, messages go to the log file instead.
        /// </summary>
        private static LogIncomingFn notifyIncoming;
        private static LogOutgoingFn notifyOutgoing;

        /// <summary>
        /// oldStream is the transport stream given to ChainStream; newStream is the buffer returned
        /// in its place, which the serializer writes into and the deserializer reads from.
        /// </summary>
        private Stream oldStream;
        private MemoryStream newStream;
        /// <summary>
        /// Temp log path received in Initialize; it is null when the per-method GetInitializer
        /// supplied the initializer.
        /// </summary>
        private string filename;

        private static readonly object fileLock = new object();

        public delegate void LogIncomingFn(string url, string contentType, Stream msg, WebRequest req);
        public delegate void LogOutgoingFn(string url, string contentType, Stream msg, WebRequest req);

        public TraceSoapExtension()
        {
        }

        /// <summary>
        /// Replaces any previously registered callbacks, and each call passes a new configuration
        /// entry for this type at priority 10000 in the High group.
        /// </summary>
        public static void Register(LogIncomingFn incoming, LogOutgoingFn outgoing)
        {
            notifyIncoming = incoming;
            notifyOutgoing = outgoing;
            RegisterSoapExtension(typeof(TraceSoapExtension), 10000, PriorityGroup.High);
        }

        /// <summary>
        /// The demand requires callers to hold unrestricted reflection permission, since the method
        /// sets non-public framework members.
        /// </summary>
        [ReflectionPermission(SecurityAction.Demand, Unrestricted = true)]
        public static void RegisterSoapExtension(Type type, int priority, PriorityGroup group)
        {
            // Rejects types that cannot act as SOAP extensions, and priorities below 1, before any
            // configuration is touched.
            if (!type.IsSubclassOf(typeof(SoapExtension)))
                throw new ArgumentException("Type must be derived from SoapExtension.", "type");

            if (priority < 1)
                throw new ArgumentOutOfRangeException("priority", priority, "Priority must be greater or equal to 1.");

            // Under Mono the first read of the section yields an object that is not kept, so it is read
            // again: the second read gives the one the runtime keeps and uses.
            WebServicesSection section = WebServicesSection.Current;
            section = WebServicesSection.Current;

            // The section's SoapExtensionTypes collection is read-only once loaded, so its
            // non-public bReadOnly field is cleared to let Add succeed.
            FieldInfo readOnlyField = typeof(ConfigurationElementCollection).GetField("bReadOnly", BindingFlags.Instance | BindingFlags.NonPublic) ?? typeof(ConfigurationElement).GetField("readOnly", BindingFlags.Instance | BindingFlags.NonPublic);
            readOnlyField.SetValue(section.SoapExtensionTypes, false);

            section.SoapExtensionTypes.Add(new SoapExtensionTypeElement(type, priority, group));

            // Afterwards the modified flag is reset and the collection is made read-only again,
            // putting it back in the state of a loaded section.
            MethodInfo resetModified = typeof(ConfigurationElement).GetMethod("ResetModified", BindingFlags.Instance | BindingFlags.NonPublic);
            resetModified.Invoke(section.SoapExtensionTypes, null);

            MethodInfo setReadOnly = typeof(ConfigurationElement).GetMethod("SetReadOnly", BindingFlags.Instance | BindingFlags.NonPublic);
            setReadOnly.Invoke(section.SoapExtensionTypes, null);
        }

        /// <summary>
        /// Each call starts a fresh, empty buffer and remembers the stream it wraps.
        /// </summary>
        public override Stream ChainStream(Stream stream)
        {
            oldStream = stream;
            newStream = new MemoryStream();
            return newStream;
        }

        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
        {
            return null;
        }

        public override object GetInitializer(Type WebServiceType)
        {
            // For type MyNs.Svc this yields the temp file path plus ".MyNs.Svc.log", so each
            // service type gets its own log file next to the empty file GetTempFileName creates.
            return Path.GetTempFileName() + "." + WebServiceType.FullName + ".log";
        }

        public override void Initialize(object initializer)
        {
            // The initializer is the string from GetInitializer(Type), or null from the per-method
            // overload.
            filename = (string)initializer;
        }

        public override void ProcessMessage(SoapMessage message)
        {
            switch (message.Stage)
            {
                // Nothing to do before serializing, because newStream is still empty.
                case SoapMessageStage.BeforeSerialize:
                    break;
                // The serializer has filled newStream, so it is logged and forwarded to the
                // transport.
                case SoapMessageStage.AfterSerialize:
                    WriteOutput(message);
                    break;
                // Transport data is copied into newStream and rewound so the deserializer reads it
                // from the start.
                case SoapMessageStage.BeforeDeserialize:
                    StreamUtil.Copy(oldStream, newStream);
                    newStream.Position = 0;
                    break;
                case SoapMessageStage.AfterDeserialize:
                    // Deserialization has read newStream; WriteInput reports it.
                    WriteInput(message);
                    break;
            }
        }

        private void LogToFile(SoapMessage message, Stream msgStrm)
        {
            // Holds a lock shared by all instances while writing so the header and body of one
            // message stay together and concurrent calls do not open the file at once.
            lock (fileLock)
            {
                FileStream fs = new FileStream(filename, FileMode.Append, FileAccess.Write);
                StreamWriter w = new StreamWriter(fs);

                // Incoming messages on the service side and outgoing client messages are requests;
                // the other directions are responses.
                bool incoming = message.Stage == SoapMessageStage.AfterDeserialize;
                string soapString = ((message is SoapServerMessage) == incoming) ? "SoapRequest" : "SoapResponse";
                w.WriteLine("-----" + soapString + " at " + DateTime.Now);
                // Flushing before the copy puts the header bytes in fs ahead of the message body,
                // and closing the writer also closes fs.
                w.Flush();
                StreamUtil.Copy(msgStrm, fs);
                w.Close();
            }
        }

        private static string StreamToString(Stream msg)
        {
            StreamReader reader = new StreamReader(msg);
            string text = reader.ReadToEnd();
            return text;
        }

        /// <summary>
        /// Reports the buffered response, adding the web request and the response content type only
        /// when the message came from a WebServicesClientProtocol proxy; otherwise both are null.
        /// </summary>
        public void WriteInput(SoapMessage message)
        {
            StreamUtil.Copy(oldStream, newStream);
            newStream.Position = 0;

            string contentType = null;
            WebRequest req = null;

            SoapClientMessage clientMsg = message as SoapClientMessage;
            if (clientMsg != null)
            {
                WebServicesClientProtocol client = clientMsg.Client as WebServicesClientProtocol;
                if (client != null)
                {
                    req = client.RequestSoapContext != null ? client.RequestSoapContext.WebRequest : null;
                    contentType = GetCtype(client);
                }
            }

            // Callbacks take precedence over file logging.
            if (notifyIncoming == null)
                LogToFile(message, newStream);
            else
                notifyIncoming(message.Url, contentType, newStream, req);

            // Rewound again because the log or callback may have read the buffer to its end.
            newStream.Position = 0;
        }

        private string GetCtype(WebServicesClientProtocol client)
        {
            // The content type comes from the non-public _responseContentType field; null is
            // returned when the field is absent or holds no value.
            FieldInfo field = typeof(WebServicesClientProtocol).GetField("_responseContentType", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (field == null)
                return null;

            string contentType = (string)field.GetValue(client);
            return contentType;
        }

        /// <summary>
        /// Reports the serialized request, then passes it on to the transport stream.
        /// </summary>
        public void WriteOutput(SoapMessage message)
        {
            // A writer may have closed newStream, making CanSeek false; ToArray still returns its
            // bytes, so a readable copy replaces it.
            if (!newStream.CanSeek)
                newStream = new MemoryStream(newStream.ToArray());

            newStream.Position = 0;

            string contentType = null;
            WebRequest req = null;

            SoapClientMessage clientMsg = message as SoapClientMessage;
            if (clientMsg != null)
            {
                WebServicesClientProtocol client = clientMsg.Client as WebServicesClientProtocol;
                // The request and its content type are taken only when the client, its context and
                // the web request are all non-null.
                if (client != null && client.RequestSoapContext != null && client.RequestSoapContext.WebRequest != null)
                {
                    req = client.RequestSoapContext.WebRequest;
                    contentType = client.RequestSoapContext.WebRequest.ContentType;
                }
            }

            if (notifyOutgoing == null)
                LogToFile(message, newStream);
            else
                notifyOutgoing(message.Url, contentType, newStream, req);

            // Forwarding happens only when the transport stream is writable; newStream is rewound
            // first because the logger has read it.
            if (oldStream.CanWrite)
            {
                newStream.Position = 0;
                StreamUtil.Copy(newStream, oldStream);
            }
        }
    }



    /// <summary>
    /// Collects SOAP messages as LogEntry objects in a RollingList created with 20 and raises
    /// Changed for each new entry; DoNotLog suppresses both.
    /// </summary>
    [Serializable]
    
    public class SoapMsgLog
    {
        private string logname;
        private Parts.AdvancedCollections.RollingList<LogEntry> msgs = new Parts.AdvancedCollections.RollingList<LogEntry>(20);

        LogMsgFn logIncomingCallback;
        LogMsgFn logOutgoingCallback;

        public delegate void Changed(LogEntry entry);
        /// <summary>
        /// The attribute lets the delegate be marshaled as a cdecl native function pointer.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void LogMsgFn(string url, string contentType, string msg, WebRequest req);

        bool _doNotLog = false;

        /// <summary>
        /// LogMsgFn declares a WebRequest parameter while LogIncoming and LogOutgoing take object,
        /// and contravariance lets these method groups bind anyway. The public constructor chains
        /// here, so both callbacks are always set.
        /// </summary>
        private SoapMsgLog()
        {
            logIncomingCallback = new LogMsgFn(LogIncoming);
            logOutgoingCallback = new LogMsgFn(LogOutgoing);
        }


        public SoapMsgLog(string name)
            : this()
        {
            logname = name;
        }

        public bool DoNotLog
        {
            get { return _doNotLog; }
            set { _doNotLog = value; }
        }

        // register delegate to be notified of changes
        private event Changed OnChangedEvent;
        /// <summary>
        /// Handlers are combined into a multicast event, so registering the same handler twice
        /// makes it run twice.
        /// </summary>
        public void Register(Changed handler)
        {
            OnChangedEvent += handler;
        }

        private void Notify(LogEntry entry)
        {
            // The event is null when no handler is registered.
            if (OnChangedEvent != null)
                OnChangedEvent(entry);
        }

        /// <summary>
        /// Returns the stored list itself, so callers see later additions.
        /// </summary>
        public System.Collections.Generic.IList<LogEntry> Msgs
        {
            get
            {
                return msgs;
            }
        }


        public LogMsgFn LogIncomingCallback
        {
            get { return logIncomingCallback; }
            set { logIncomingCallback = value; }
        }


        public LogMsgFn LogOutgoingCallback
        {
            get { return logOutgoingCallback; }
            set { logOutgoingCallback = value; }
        }

        /// <summary>
        /// The string overloads convert the text with StreamUtil.StringToStream; these and the
        /// Stream overloads pass null endpoints.
        /// </summary>
        public void LogIncoming(string url, string contentType, string msg, object req)
        {
            LogIncoming(url, null, null, contentType, StreamUtil.StringToStream(msg), req);
        }

        public void LogOutgoing(string url, string contentType, string msg, object req)
        {
            LogOutgoing(url, null, null, contentType, StreamUtil.StringToStream(msg), req);
        }

        public void LogIncoming(string url, string contentType, Stream msg, object req)
        {
            LogIncoming(url, null, null, contentType, msg, req);
        }

        public void LogOutgoing(string url, string contentType, Stream msg, object req)
        {
            LogOutgoing(url, null, null, contentType, msg, req);
        }

        public void LogIncoming(string url, EndPoint local, EndPoint rem, string contentType, Stream msg, object req)
        {
            if (DoNotLog)
                return;

            // The entry is stored before listeners run, so a handler already finds it in Msgs.
            LogEntry entry = new LogEntry(url, local, rem, LogEntry.DirectionType.Incoming, contentType, msg, req);
            msgs.Add(entry);
            Notify(entry);
        }


        public void LogOutgoing(string url, EndPoint local, EndPoint rem, string contentType, Stream msg, object req)
        {
            if (DoNotLog)
                return;

            LogEntry entry = new LogEntry(url, local, rem, LogEntry.DirectionType.Outgoing, contentType, msg, req);
            msgs.Add(entry);
            Notify(entry);
        }

    }
}
