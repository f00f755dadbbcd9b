using System;
using System.Security.Cryptography.X509Certificates;
using Parts.XML;
using Parts.Forms;
using Parts.Log;

using Parts.Webservices.Discovery.Service;
using Parts.Webservices.Transfer.Client;

namespace wsd_proxy
{
    /// <summary>
    /// A class that lets you look for services of a particular type
    /// </summary>
    public class ServiceFinder
    {
        // Members
        private string serviceType;
        private FormSafeDelegate serviceFound;
        private DiscoveryClient disc;

        /// <summary>
        /// Get the logger
        /// </summary>
        public Logger Logger
        {
            get
            {
                return logger;
            }
        }

        private Logger logger = new Logger();

        /// <summary>
        /// The callback for when a service is found
        /// </summary>
        /// <param name="h">The service</param>
        public delegate void ServiceFoundCallback(HostServiceType h);

        /// <summary>
        /// Create a ServiceFinder
        /// </summary>
        /// <param name="serviceType">Any text, but usually something like "print" or "scan.TWAIN"</param>
        /// <param name="serviceFound">A callback to invoke when a service of that type is found</param>
        /// <param name="clientCertificate">Client certificate to use for authentication</param>
        public ServiceFinder(string serviceType, ServiceFoundCallback serviceFound, X509Certificate clientCertificate)
        {
            this.serviceType = serviceType;
            this.serviceFound = new FormSafeDelegate(serviceFound);
            disc = new DiscoveryClient(new DiscoveryClient.ProbeMatchedFn(ProbeMatched), clientCertificate);
            disc.Logger.Listen(this.Logger);
        }

        /// <summary>
        /// Utility function to probe for services and use the Found callback on anything that turns up
        /// <param name="url">The address with a scheme (soap.[protocol]://[url])</param>
        /// <param name="type">The tagged name of the service type</param>
        /// </summary>
        public void Find(string url, XmlTaggedName type)
        {
            Find(url, type, -1, false);
        }

        /// <summary>
        /// Utility function to probe for services and use the Found callback on anything that turns up
        /// <param name="url">The address with a scheme (soap.[protocol]://[url])</param>
        /// <param name="type">The tagged name of the service type</param>
        /// <param name="timeout">The timeout in milliseconds, or -1 for the default</param>
        /// <param name="useProxy">Whether to use the proxy for directed probes</param>
        /// </summary>
        public void Find(string url, XmlTaggedName type, int timeout, bool useProxy)
        {
            // Get information from the url
            Uri uri = new Uri(url);
            if (uri.Scheme == "http" || uri.Scheme == "https")
            {
                // With directed probing
                ProbeMatchesType matches = disc.ProbeDirected(url, type, null, timeout, useProxy);
                if (matches == null || matches.ProbeMatch == null) return;
                foreach (ProbeMatchType match in matches.ProbeMatch)
                {
                    ProbeMatched(match);
                }
            }
            else
            {
                // With multicast probing
                disc.Probe(url, type, null);
            }
        }

        /// <summary>
        /// Utility function to probe for services and use the Found callback on anything that turns up
        /// <param name="type">The tagged name of the service type</param>
        /// </summary>
        public void Find(XmlTaggedName type)
        {
            Find("soap.udp://239.255.255.250:3702/", type);
            if (System.Net.Sockets.Socket.OSSupportsIPv6) Find("soap.udp://[FF02::C]:3702/", type);
        }

        /// <summary>
        /// Gets information from services resulting from a successful Probe
        /// </summary>
        /// <param name="match">The result of the Probe</param>
        private void ProbeMatched(ProbeMatchType match)
        {
            if (match == null || match.XAddrs == null) return;

            // Get service information (WS-Transfer GetResponse)
            try
            {
                Logger.LogInfo(Verbosity.Debug, "Getting metadata from " + match.XAddrs);
                Metadata metadata = disc.Get(match.XAddrs, 60000, false);
                if (metadata == null || metadata.MetadataSection == null) return;
                foreach (MetadataSection section in metadata.MetadataSection)
                {
                    GetServiceMetadata(section);
                }
            }
            catch(Exception exception)
            {
                logger.LogError(exception, "Could not get metadata from " + match.XAddrs);
            }
        }

        /// <summary>
        /// Checks a service's metadata to see whether it is a service we want to find
        /// </summary>
        /// <param name="service">The service's MEX metadata</param>
        private void GetServiceMetadata(MetadataSection service)
        {
            if (service.Items == null) return;

            foreach (object item in service.Items)
            {
                // Check type
                Relationship1 relationship = item as Relationship1;
                if (relationship == null || relationship.Hosted == null) continue;
                foreach (HostServiceType h in relationship.Hosted)
                {
                    if (h.Types != null && Array.IndexOf(h.Types.Split((char[])null, StringSplitOptions.RemoveEmptyEntries), serviceType) >= 0)
                        serviceFound.Invoke(h);
                }
            }
        }
    }
}
