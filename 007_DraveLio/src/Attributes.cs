/*
 * Records every SOAP request and response that passes through a proxy method marked with
 * TraceExtensionAttribute. ChainStream swaps the network stream for a memory buffer. After
 * serialization, WriteOutput reads the request, appends it to the log file when one is named, lets
 * requestReady rewrite it, and writes the result to the real stream. Before deserialization,
 * WriteInput copies the response into the buffer, logs it and rewinds the buffer for the
 * deserializer. The final texts end up in the handler's Request and Response.
 */
using Microsoft.Win32;
using System.IO;
using System.Net;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Xml.Serialization;
using System;

namespace DraveLio {
    public class TraceExtension : SoapExtension {
        Stream oldStream;
        Stream newStream;
        string filename;

        public TraceExtension() {
        }


        public override Stream ChainStream(Stream stream) {
            oldStream = stream;
            newStream = new MemoryStream();
            return newStream;
        }

        /// <summary>
        /// Whatever either GetInitializer overload returns goes to Initialize, which ignores it and
        /// reads the handler's LogFilename instead.
        /// </summary>
        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute) {
            return ((TraceExtensionAttribute) attribute).Filename;
        }

        public override object GetInitializer(Type WebServiceType) {
            return "C:\\" + WebServiceType.FullName + ".log";
        }

        public override void Initialize(object initializer) {
        	this.filename = TALRIRAApiWebservicesHandler.LogFilename;
        }

        public override void ProcessMessage(SoapMessage message) {
            switch (message.Stage) {
                case SoapMessageStage.BeforeSerialize:
                    break;
                // The request is complete in the buffer only after serialization, and the response
                // must be captured before the deserializer reads it.
                case SoapMessageStage.AfterSerialize:
                   WriteOutput(message);
                    break;
                case SoapMessageStage.BeforeDeserialize:
                   WriteInput(message);
                    break;
                case SoapMessageStage.AfterDeserialize:
                    break;
                default:
                    throw new Exception("invalid stage");
            }
        }

    public void WriteOutput(SoapMessage message) {
    	// Serialization leaves the buffer at its end; rewinding lets ReadToEnd return the whole
    	// request.
    	newStream.Position = 0;
		StreamWriter writer;
		TextReader reader = new StreamReader(newStream);
		string RequestS = reader.ReadToEnd();

		// optionally dump the stream to a file
        if (filename != null) {
        	// A null LogFilename turns logging off; otherwise each message opens the file, appends
        	// to it and closes it.
        	FileStream fs = new FileStream(filename, FileMode.Append, FileAccess.Write);
	        writer = new StreamWriter(fs);
	        writer.WriteLine("SoapRequest at " + DateTime.Now);
	        writer.Flush();
	        writer.WriteLine(RequestS);
	        writer.Flush();
	        writer.Close();
        }
        
        // call back for text bottleneck
        RequestS = TALRIRAApiWebservicesHandler.requestReady(RequestS);

		// Copy to old stream, overwriting the old chain
		writer = new StreamWriter(oldStream);
		// Sends the text returned by requestReady, so that callback can alter the request; closing
		// the writer also closes the network stream.
		writer.WriteLine(RequestS);
		writer.Flush();
		writer.Close();

        newStream.Position = 0;
        
        TALRIRAApiWebservicesHandler.Request = RequestS;
    }

    public void WriteInput(SoapMessage message) {
		// Copy old to new stream
		this.Copy(oldStream, newStream);

		TextReader reader = new StreamReader(newStream);
        // Copy leaves the buffer at its end, so it must be rewound before reading.
        newStream.Position = 0;
		string ResponseS = reader.ReadToEnd();
		
		// optionally dump the stream to a file
        if (filename != null) {
	        FileStream fs = new FileStream(filename, FileMode.Append, FileAccess.Write);
	        StreamWriter writer = new StreamWriter(fs);
        	writer.WriteLine("SoapResponse at " + DateTime.Now);
        	writer.Flush();
        	writer.WriteLine(ResponseS);
        	writer.Flush();
        	writer.Close();
        }

		// Rewound again because ReadToEnd moved to the end and the deserializer reads this buffer
		// next.
		newStream.Position = 0;
		
        TALRIRAApiWebservicesHandler.Response = ResponseS;
    }

    /// <summary>
    /// Moves the whole stream as text and appends a line break; the writer is flushed but not
    /// closed, so the target stays usable.
    /// </summary>
    void Copy(Stream from, Stream to) {
        TextReader reader = new StreamReader(from);
        TextWriter writer = new StreamWriter(to);
        writer.WriteLine(reader.ReadToEnd());
        writer.Flush();
    }

    }

    [AttributeUsage(AttributeTargets.Method)]
    public class TraceExtensionAttribute : SoapExtensionAttribute {

        int priority;

        public override Type ExtensionType {
            get { return typeof (TraceExtension); }
        }

        public override int Priority {
            get { return priority; }
            set { priority = value; }
        }

	    /// <summary>
	    /// Reads the handler's current LogFilename on every access instead of a value fixed on the
	    /// attribute.
	    /// </summary>
	    public string Filename {
	    	get {
	    		return TALRIRAApiWebservicesHandler.LogFilename;
	    	}
	    }
    }

  public interface TALRIRAServiceProxies
  {
    void timeoutWS();
    void abortWS();
    WebResponse GetBaseWebResponse(WebRequest request);
  }

}
