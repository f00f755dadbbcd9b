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
    class HelloReceiver : SoapReceiver
    {
        private DiscoveryClient.HelloReceivedFn gotHello;
        public Logger Logger
        {
            get
            {
                return logger;
            }
        }
        private Logger logger = new Logger();
        public HelloReceiver(DiscoveryClient.HelloReceivedFn gotHello)
        {
            this.gotHello = gotHello;
        }

        protected override void Receive(SoapEnvelope message)
        {
            Logger.LogInfo(Verbosity.Talkative, "Received hello message");
            XmlSerializer ser = new XmlSerializer(typeof(Hello));
            try
            {
                Hello h = message.GetBodyObject(typeof(Hello), "http://schemas.xmlsoap.org/ws/2005/04/discovery") as Hello;
                if (h != null) DiscoveryClient.InvokeSafely(gotHello, new object[] { h });
            }
            catch (Exception er)
            {
                Probe p = null;
                try
                {
                    p = message.GetBodyObject(typeof(Probe), "http://schemas.xmlsoap.org/ws/2005/04/discovery") as Probe;
                }
                catch (Exception)
                {
                }
                if (p != null) return;
                new ExceptionExplorer(er).ShowDialog();
            }
        }
    }
}
