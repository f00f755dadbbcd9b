using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3.Messaging;

namespace Parts.Webservices.Udp
{
    /// <summary>
    /// A UDP socket carrying one SOAP envelope per datagram. Built with a local URI it is bound there
    /// (joining the group of a multicast address) and hands each envelope it receives to a callback.
    /// </summary>
    public class SoapUdpSocket
    {
        public delegate void ReceivedFn(SoapEnvelope env, IPEndPoint from);
        SoapUdpTransportOptions options;
        Socket socket;
        ReceivedFn received;
        volatile bool closed;

        public SoapUdpSocket(SoapUdpTransportOptions options)
        {
            this.options = options;
        }

        public SoapUdpSocket(SoapUdpTransportOptions options, Uri local, ReceivedFn received) : this(options)
        {
            this.received = received;
            IPAddress addr = IPAddress.Parse(local.DnsSafeHost);
            socket = Open(addr.AddressFamily);
            if (Parts.Net.IP.IsMulticastAddress(addr))
            {
                socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                socket.Bind(new IPEndPoint(addr.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any, local.Port));
                if (addr.AddressFamily == AddressFamily.InterNetworkV6)
                    socket.SetSocketOption(SocketOptionLevel.IPv6, SocketOptionName.AddMembership, new IPv6MulticastOption(addr));
                else
                    socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, new MulticastOption(addr));
            }
            else
                socket.Bind(new IPEndPoint(addr, local.Port < 0 ? 0 : local.Port));
            Thread t = new Thread(ReceiveLoop);
            t.IsBackground = true;
            t.Name = "SoapUdpSocket " + local;
            t.Start();
        }

        Socket Open(AddressFamily family)
        {
            Socket s = new Socket(family, SocketType.Dgram, ProtocolType.Udp);
            if (family == AddressFamily.InterNetworkV6)
                s.SetSocketOption(SocketOptionLevel.IPv6, SocketOptionName.MulticastTimeToLive, options.TimeToLive);
            else
                s.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, options.TimeToLive);
            return s;
        }

        public void SendTo(SoapEnvelope message, EndpointReference remote)
        {
            if (remote == null) throw new ArgumentNullException("remote");
            IPAddress addr = IPAddress.Parse(remote.TransportAddress.DnsSafeHost);
            MemoryStream ms = new MemoryStream();
            new SoapPlainFormatter().Serialize(message, ms);
            lock (this)
                if (socket == null) socket = Open(addr.AddressFamily);
            socket.SendTo(ms.GetBuffer(), 0, (int)ms.Length, SocketFlags.None, new IPEndPoint(addr, remote.TransportAddress.Port));
        }

        void ReceiveLoop()
        {
            byte[] buf = new byte[65536];
            while (!closed)
            {
                EndPoint from = new IPEndPoint(socket.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any, 0);
                int n;
                try { n = socket.ReceiveFrom(buf, ref from); }
                catch (Exception) { if (closed) return; continue; }
                try { received(new SoapPlainFormatter().Deserialize(new MemoryStream(buf, 0, n)), (IPEndPoint)from); }
                catch (Exception e) { SoapLog.log.LogError(e, "Bad datagram from " + from); }
            }
        }

        public void Close()
        {
            closed = true;
            if (socket != null) socket.Close();
        }
    }
}
