using System;
using Parts.Webservices.Discovery.Client;
using Parts.Webservices.Discovery.Service;
using Parts.Forms;
using Parts.Log;

namespace Parts.Webservices.Discovery
{
    public class ServiceFinder
    {
        public Logger Logger
        {
            get
            {
                return logger;
            }
        }
        private Logger logger = new Logger();
        private string serviceType;
        private FormSafeDelegate serviceFound;
        private DiscoveryClient disc;
        public ServiceFinder(string serviceType, ServiceFoundCallback serviceFound)
        {
            this.serviceType = serviceType;
            this.serviceFound = new FormSafeDelegate(serviceFound);
            disc = new DiscoveryClient(new DiscoveryClient.ProbeMatchedFn(this.ProbeMatched));
            disc.Logger.Listen(Logger);
        }

        public delegate void ServiceFoundCallback(Transfer.Client.HostServiceType h);
        public void Find(string url, string probeTypes)
        {
            disc.Probe(url, probeTypes);
        }
        public void Find()
        {
            Find("soap.udp://239.255.255.250:3702/", "wsdp:Device");
            if(System.Net.Sockets.Socket.OSSupportsIPv6)
                Find("soap.udp://[FF02::C]:3702/", "wsdp:Device");
        }
        private void ProbeMatched(ProbeMatchType match)
        {
            if (match == null)
            {
                return;
            }
            if (match.XAddrs != null)
                try
                {
                    string address = match.XAddrs;
                    Logger.LogInfo(Verbosity.Talkative, "Getting metadata from " + address);
                    Transfer.Client.Metadata md = disc.Get(address);

                    if (md == null || md.MetadataSection == null)
                        return;

                    foreach (Transfer.Client.MetadataSection section in md.MetadataSection)
                    {
                        GetServiceMetadata(section);
                    }
                }
                catch (Exception e)
                {
                    logger.LogError(e, "Could not get metadata from " + match.XAddrs);
                }
        }

        private void GetServiceMetadata(Transfer.Client.MetadataSection service)
        {
            if (service.Items == null) return;
            foreach (object o in service.Items)
            {
                Transfer.Client.Relationship1 r = o as Transfer.Client.Relationship1;
                if (r == null || r.Hosted == null)
                    continue;

                foreach (Transfer.Client.HostServiceType host in r.Hosted)
                {
                    if (host.Types == null || Array.IndexOf(host.Types.Split((char[])null, StringSplitOptions.RemoveEmptyEntries), serviceType) < 0)
                        continue;

                    serviceFound.Invoke(new object[] { host });
                }
            }
        }
    }
}
