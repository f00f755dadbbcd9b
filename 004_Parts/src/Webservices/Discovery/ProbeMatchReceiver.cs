using System;
using System.Collections.Generic;
using Microsoft.Web.Services3.Messaging;
using Microsoft.Web.Services3;
using Parts.Webservices.Discovery.Client;
using Parts.Webservices.Discovery.Service;
using System.Web;
using Parts.Log;
using Parts.Diagnostics;
using System.Xml;

namespace Parts.Webservices.Discovery
{
    class ProbeMatchReceiver : SoapReceiver
    {
        private DiscoveryClient.ProbeMatchedFn probeMatched;
        private Logger logger = new Logger();
        public ProbeMatchReceiver(DiscoveryClient.ProbeMatchedFn probeMatched)
        {
            this.probeMatched = probeMatched;
        }
        public Logger Logger
        {
            get
            {
                return logger;
            }
        }
        public override void ProcessMessage(SoapEnvelope message)
        {
            try
            {
                base.ProcessMessage(message);
            }
            catch (Exception e)
            {
                logger.LogError(e, "Cannot process msg");
            }
        }
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
        protected override void ProcessMessageHeaders(SoapEnvelope message)
        {
            try
            {
                XmlNode[] headers = GetCustomHeaders(message.Header);
                foreach (XmlNode h in headers)
                    message.Header.RemoveChild(h);
                base.ProcessMessageHeaders(message);
            }
            catch (Exception e)
            {
                logger.LogWarning(Verbosity.Terse, "Could not process one or more headers: " + e.Message);
            }
        }

        XmlNode[] GetCustomHeaders(XmlNode headers)
        {
            List<XmlNode> cat = new List<XmlNode>();
            foreach(XmlNode n in headers.ChildNodes)
                if (IsCustomHeader(n))
                    cat.Add(n);
            return cat.ToArray();
        }

        private bool IsCustomHeader(XmlNode header)
        {
            string ns = header.NamespaceURI;
            string name = header.LocalName;

            return new XmlQualifiedName(name, ns) == new XmlQualifiedName("AppSequence", "http://schemas.xmlsoap.org/ws/2005/04/discovery");
        }

        protected override void Receive(SoapEnvelope message)
        {
            try
            {
                XmlNamespaceManager mgr = new XmlNamespaceManager(((XmlDocument)message).NameTable);
                mgr.AddNamespace("wsd", "http://schemas.xmlsoap.org/ws/2005/04/discovery");
                mgr.AddNamespace("wsdp", "http://schemas.xmlsoap.org/ws/2006/02/devprof");
                ProbeMatches probeMatches = message.GetBodyObject(typeof(ProbeMatches), "http://schemas.xmlsoap.org/ws/2005/04/discovery") as ProbeMatches;
                if (probeMatches != null) ProbeMatches(probeMatches);
            }
            catch (Exception er)
            {
                new ExceptionExplorer(er).ShowDialog();
            }
        }

        public void ProbeMatches(ProbeMatchesType probeMatches)
        {
            Logger.LogInfo(Verbosity.Talkative, "Received probe match message");
            if (probeMatches.ProbeMatch != null)
                foreach (ProbeMatchType match in probeMatches.ProbeMatch)
                    ProcessMatch(match);
        }

        private void ProcessMatch(ProbeMatchType match)
        {
            if (probeMatched == null) return;
            DiscoveryClient.InvokeSafely(probeMatched, new object[] { match });
        }
    }
}
