using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;

namespace Parts.Webservices.Udp
{
    /// <summary>
    /// Sends a ready-made SOAP datagram from a given local address, and hands the envelopes that come
    /// back to that socket (for ReplyWaitMs) to a receiver.
    /// </summary>
    public class DirectSocket
    {
        public static int ReplyWaitMs = 5000;

        public static void SendTo(IPAddress local, byte[] buf, Uri remote, SoapReceiver receiver, int ttl)
        {
            IPAddress addr = IPAddress.Parse(remote.DnsSafeHost);
            Socket s = new Socket(addr.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
            s.Bind(new IPEndPoint(local, 0));
            if (ttl > 0)
            {
                s.Ttl = (short)ttl;
                s.SetSocketOption(addr.AddressFamily == AddressFamily.InterNetworkV6 ? SocketOptionLevel.IPv6 : SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, ttl);
            }
            s.SendTo(buf, new IPEndPoint(addr, remote.Port));
            if (receiver == null)
            {
                s.Close();
                return;
            }
            Thread t = new Thread(delegate()
            {
                byte[] rbuf = new byte[65536];
                s.ReceiveTimeout = ReplyWaitMs;
                try
                {
                    while (true)
                    {
                        int n = s.Receive(rbuf);
                        try { receiver.ProcessMessage(new SoapPlainFormatter().Deserialize(new MemoryStream(rbuf, 0, n))); }
                        catch (Exception e) { SoapLog.log.LogError(e, "Bad reply to " + remote); }
                    }
                }
                catch (SocketException) { }
                finally { s.Close(); }
            });
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>The addresses of the up, multicast-capable interfaces in the family of addr.</summary>
        public static IPAddress[] GetLocalAddresses(IPAddress addr)
        {
            List<IPAddress> l = new List<IPAddress>();
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.OperationalStatus != OperationalStatus.Up || !ni.SupportsMulticast) continue;
                foreach (UnicastIPAddressInformation u in ni.GetIPProperties().UnicastAddresses)
                    if (u.Address.AddressFamily == addr.AddressFamily)
                        l.Add(u.Address);
            }
            return l.ToArray();
        }
    }
}
