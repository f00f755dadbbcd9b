using System;
using System.Collections.Generic;
using System.Net;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3.Configuration;
using Microsoft.Web.Services3.Messaging;

namespace Parts.Webservices.Udp
{
    /// <summary>Settings of the sockets a SoapUdpTransport makes.</summary>
    public class SoapUdpTransportOptions
    {
        /// <summary>Hops a multicast datagram may take (WS-Discovery asks for 1).</summary>
        public int TimeToLive = 1;
    }

    /// <summary>
    /// The WSE transport for the "soap.udp" scheme (one SOAP envelope per datagram). Input channels
    /// listen on a socket bound to their endpoint (joining the group of a multicast address); output
    /// channels send from the socket of their ReplyTo endpoint, so answers come back to it.
    /// </summary>
    public class SoapUdpTransport : SoapTransport
    {
        public const string Scheme = "soap.udp";
        static readonly SoapUdpTransport transport = new SoapUdpTransport();
        SoapUdpTransportOptions options = new SoapUdpTransportOptions();
        Dictionary<Uri, SoapUdpSocket> sockets = new Dictionary<Uri, SoapUdpSocket>();

        /// <summary>Makes soap.udp:// endpoints usable by SoapSender and SoapReceivers.</summary>
        public static void Register()
        {
            WebServicesConfiguration.MessagingConfiguration.AddTransport(Scheme, transport);
        }

        public SoapUdpTransportOptions Options { get { return options; } }

        public override ISoapInputChannel GetInputChannel(EndpointReference endpoint, SoapChannelCapabilities capabilities)
        {
            SoapUdpSocket socket;
            lock (sockets)
            {
                socket = GetSocket(endpoint);
                if (socket == null)
                {
                    EndpointReference local = endpoint;
                    socket = new SoapUdpSocket(options, endpoint.TransportAddress,
                        delegate(SoapEnvelope env, IPEndPoint from) { Received(local, env, from); });
                    sockets[endpoint.TransportAddress] = socket;
                }
            }
            SoapUdpInputChannel channel = new SoapUdpInputChannel(endpoint, socket, this);
            lock (InputChannels) InputChannels.Add(channel);
            return channel;
        }

        public override ISoapOutputChannel GetOutputChannel(EndpointReference endpoint, SoapChannelCapabilities capabilities)
        {
            return new SoapUdpOutputChannel(endpoint, null, this);
        }

        /// <summary>The listening socket bound for a local endpoint, or null.</summary>
        public SoapUdpSocket GetSocket(EndpointReference local)
        {
            SoapUdpSocket s;
            lock (sockets) return local != null && sockets.TryGetValue(local.TransportAddress, out s) ? s : null;
        }

        internal void CloseInputChannel(SoapUdpInputChannel channel)
        {
            bool used = false;
            lock (InputChannels)
            {
                InputChannels.Remove(channel);
                foreach (ISoapInputChannel c in InputChannels)
                    used |= c.LocalEndpoint.Equals(channel.LocalEndpoint);
            }
            if (used) return;
            SoapUdpSocket s;
            lock (sockets)
            {
                if (!sockets.TryGetValue(channel.LocalEndpoint.TransportAddress, out s)) return;
                sockets.Remove(channel.LocalEndpoint.TransportAddress);
            }
            s.Close();
        }

        void Received(EndpointReference local, SoapEnvelope env, IPEndPoint from)
        {
            EndpointReference sender = new EndpointReference(new Uri(Scheme + "://" + from));
            lock (InputChannels)
                foreach (ISoapInputChannel c in InputChannels)
                    if (c.LocalEndpoint.Equals(local) && c is SoapUdpInputChannel)
                        ((SoapUdpInputChannel)c).RemoteEndpoint = sender;
            DispatchMessage(env, local);
        }
    }
}
