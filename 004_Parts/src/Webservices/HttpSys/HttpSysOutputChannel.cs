/*
 * Sends a SOAP reply through the listener request it answers. The HttpListenerContext comes from
 * the message's session state, and the envelope is written to memory as indented XML. It is then
 * encoded as UTF-8 with a fixed length, written to the response, handed to SoapLog, and the
 * response is closed.
 */
using System;
using System.Text;
using System.Net;
using System.IO;

namespace Parts.Webservices.HttpSys {
    public class HttpSysOutputChannel : Microsoft.Web.Services3.Messaging.SoapOutputChannel {
        public HttpSysOutputChannel(Microsoft.Web.Services3.Addressing.EndpointReference epr) : base(epr) {}

        public override void Send(Microsoft.Web.Services3.SoapEnvelope message) {
            // The context must already be in the session state under "HttpSysAdapter"; without it
            // there is no response to write to, so Send throws.
            HttpListenerContext ctx = message.Context.SessionState.Get<HttpListenerContext>("HttpSysAdapter");
            if (ctx == null)
                throw new Exception("HttpListenerContext unavailable in HttpSysOutputChannel.Send");

            ctx.Response.ContentType = "application/soap+xml; charset=utf-8";
            ctx.Response.AddHeader("Access-Control-Allow-Origin", "*");
            // With chunking off, the body length has to be set before anything is written to
            // OutputStream.
            ctx.Response.SendChunked = false;
            ctx.Response.KeepAlive = false;

            //we just want to send the message xml as utf-8
            MemoryStream ms = new MemoryStream();
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.OmitXmlDeclaration = false;
            settings.Indent = true;
            settings.IndentChars = " ";
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(ms, settings);
            message.WriteTo(writer);
            writer.Flush();
            ms.Position = 0;
            ctx.Response.ContentLength64 = ms.Length;

            //convert ms to bytes, and put in the res stream
            String s = Parts.IO.StreamUtil.StreamToString(ms);
            byte[] b = System.Text.Encoding.UTF8.GetBytes(s);

            // Uses the UTF-8 byte count, which matches the bytes written next.
            ctx.Response.ContentLength64 = b.Length;
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.OutputStream.Flush();
            // Rewound so SoapLog can read the XML from the start.
            ms.Position = 0;

            SoapLog.NotifyOutgoing(ctx.Request.UserHostName, ctx.Request.LocalEndPoint,
                ctx.Request.RemoteEndPoint, ctx.Response.ContentType, ms, ctx.Request);

            ctx.Response.Close();
        }
    }
}
