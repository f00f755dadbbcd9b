using System;
using Parts.Webservices.Discovery;
using Microsoft.Web.Services3.Messaging;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3;
using System.Web;
using Parts.Webservices.Discovery.Client;
using Parts.Webservices.Discovery.Service;
using System.Xml.Serialization;
using Parts.Log;
using Parts.Webservices.Transfer.Client;
using Parts.Diagnostics;

namespace Parts.Webservices.Discovery
{
    class ProbeReceiver : SoapReceiver
    {
        private DiscoveryClient.ProbeReceivedFn gotProbe;
        public Logger Logger
        {
            get
            {
                return logger;
            }
        }
        private Logger logger = new Logger();
        public ProbeReceiver(DiscoveryClient.ProbeReceivedFn gotProbe)
        {
            this.gotProbe = gotProbe;
        }

        protected override void Receive(SoapEnvelope message)
        {
            Logger.LogInfo(Verbosity.Talkative, "Received probe message");
            XmlSerializer ser = new XmlSerializer(typeof(Probe));
            try
            {
                Probe p = message.GetBodyObject(typeof(Probe), "http://schemas.xmlsoap.org/ws/2005/04/discovery") as Probe;
                if (p != null) DiscoveryClient.InvokeSafely(gotProbe, new object[] { p });
            }
            catch (Exception er)
            {
                new ExceptionExplorer(er).ShowDialog();
            }
        }
    }
}
