using System;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace TraceSoapMessage
{
    /// <summary>
    /// The SOAP trace: the last incoming message, and the log file the traffic is appended to while Enabled.
    /// Proxies fill it through TraceExtension, registered in the application's .config
    /// (system.web/webServices/soapExtensionTypes).
    /// </summary>
    public class CASoapMessage
    {
        public static string XMLIn = "";
        public static string LogPath = null;
        public static bool Enabled = false;

        public static string logPath { get { return LogPath; } set { LogPath = value; } }
        public static bool enabled { get { return Enabled; } set { Enabled = value; } }

        internal static void Log(string Kind, string Message)
        {
            if (LogPath == null || !Enabled)
                return;
            using (StreamWriter sw = new StreamWriter(new FileStream(LogPath, FileMode.Append, FileAccess.Write)))
            {
                sw.WriteLine(Kind + " at " + DateTime.Now);
                sw.WriteLine(Message);
            }
        }
    }

    /// <summary>
    /// SoapExtension that copies each request and reply into CASoapMessage.
    /// </summary>
    public class TraceExtension : SoapExtension
    {
        Stream oldStream;
        Stream newStream;

        public static void LogRequest(string Request)
        {
            CASoapMessage.Log("SoapRequest", Request);
        }

        public static void LogResponse(string Response)
        {
            CASoapMessage.XMLIn = Response;
            CASoapMessage.Log("SoapResponse", Response);
        }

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
            return null;
        }

        public override void Initialize(object initializer)
        {
        }

        public override void ProcessMessage(SoapMessage message)
        {
            switch (message.Stage)
            {
                case SoapMessageStage.AfterSerialize:
                    newStream.Position = 0;
                    LogRequest(new StreamReader(newStream).ReadToEnd());
                    newStream.Position = 0;
                    newStream.CopyTo(oldStream);
                    break;
                case SoapMessageStage.BeforeDeserialize:
                    oldStream.CopyTo(newStream);
                    newStream.Position = 0;
                    LogResponse(new StreamReader(newStream).ReadToEnd());
                    newStream.Position = 0;
                    break;
            }
        }
    }
}
