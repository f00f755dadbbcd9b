using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web.Services.Configuration;
using System.Web.Services.Protocols;
using System.Xml;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3.Messaging;
using Parts.Log;

namespace Parts.Webservices.HttpSys
{
    /// <summary>
    /// Hosts a listener object's [WebMethod]s at the endpoints it is added to: each request received over
    /// HttpListener (the "HttpSysAdapter" context) is run by a WebServiceMethodInvoker and its response
    /// written back through an HttpSysOutputChannel.
    /// </summary>
    public class HttpSysSoapReceiver : SoapReceiver
    {
        public const string AdapterKey = "HttpSysAdapter";
        public Logger log = new Logger();
        object listener;
        SoapServerType serverType;
        List<XmlQualifiedName> ignored = new List<XmlQualifiedName>();

        public HttpSysSoapReceiver(object listener)
        {
            this.listener = listener;
            serverType = new SoapServerType(listener.GetType(), WebServiceProtocols.HttpSoap | WebServiceProtocols.HttpSoap12);
        }

        /// <summary>A header (e.g. one marked mustUnderstand) the listener does not declare but accepts.</summary>
        public void IgnoreHeader(string ns, string name)
        {
            ignored.Add(new XmlQualifiedName(name, ns));
        }

        protected override void ProcessMessageHeaders(SoapEnvelope message)
        {
            XmlElement header = message.Header;
            if (header != null)
                for (int i = header.ChildNodes.Count - 1; i >= 0; i--)
                    if (ignored.Contains(new XmlQualifiedName(header.ChildNodes[i].LocalName, header.ChildNodes[i].NamespaceURI)))
                        header.RemoveChild(header.ChildNodes[i]);
            base.ProcessMessageHeaders(message);
        }

        protected override void Receive(SoapEnvelope message)
        {
            HttpListenerContext ctx = message.Context.SessionState.Get<HttpListenerContext>(AdapterKey);
            if (ctx != null)
            {
                MemoryStream ms = new MemoryStream();
                new SoapPlainFormatter().Serialize(message, ms);
                ms.Position = 0;
                SoapLog.NotifyIncoming(ctx.Request.Url.ToString(), ctx.Request.LocalEndPoint, ctx.Request.RemoteEndPoint, ctx.Request.ContentType, ms, ctx.Request);
            }
            string action = message.Context.Addressing.Action;
            log.LogInfo(Verbosity.Talkative, "Received " + action);
            SoapEnvelope response;
            SoapServerMethod method = action == null ? null : serverType.GetMethod(action);
            if (method == null)
            {
                XmlElement req = FirstBodyElement(message);
                if (req != null) method = serverType.GetMethod(new XmlQualifiedName(req.LocalName, req.NamespaceURI));
            }
            if (method == null)
            {
                log.LogWarning(Verbosity.Terse, "No method for " + action);
                response = new SoapEnvelope(message.SoapVersion);
                response.Context.SessionState = message.Context.SessionState;
                response.CreateBody().AppendChild(response.CurrentSoap.GetFaultXml(response,
                    new SoapException("No operation for action " + action, new XmlQualifiedName(message.SoapVersion == SoapProtocolVersion.Soap12 ? "Sender" : "Client", message.CurrentSoap.NamespaceURI)), null));
            }
            else
                response = new WebServiceMethodInvoker(listener, serverType, method).Invoke(message);
            if (response != null && ctx != null)
                new HttpSysOutputChannel(new EndpointReference(ctx.Request.Url)).Send(response);
        }

        static XmlElement FirstBodyElement(SoapEnvelope message)
        {
            if (message.Body != null)
                foreach (XmlNode n in message.Body.ChildNodes)
                    if (n is XmlElement) return (XmlElement)n;
            return null;
        }
    }
}
