using System;
using System.Net;
using System.Net.Sockets;

namespace Parts.Net
{
    /// <summary>Looks for SNMP agents: sends a get of sysName to a host (or, with bcast, a broadcast
    /// address) on UDP 161 and reports every endpoint that answers, until 3 s pass without a reply.</summary>
    public class Scan
    {
        public delegate void Found(EndPoint ep, byte[] data);

        public static void Probe(string host, Found found, bool bcast)
        {
            SNMP snmp = new SNMP();
            snmp.getOIDAsynch(delegate(SNMPResponse rsp) { found(rsp.Ep, System.Text.Encoding.ASCII.GetBytes(rsp.Data + "")); },
                SNMP.MessageType.get, host, "public", "1.3.6.1.2.1.1.5.0", bcast);
        }
    }

    /// <summary>Subnet masks from a host part length, a network part length or a number of hosts.</summary>
    public class SubnetMask
    {
        public static IPAddress CreateByNetBitLength(int netBits)
        {
            if (netBits < 0 || netBits > 32)
                throw new ArgumentOutOfRangeException("netBits");
            uint mask = netBits == 0 ? 0 : uint.MaxValue << (32 - netBits);
            byte[] b = BitConverter.GetBytes(mask);
            Array.Reverse(b);
            return new IPAddress(b);
        }

        public static IPAddress CreateByHostBitLength(int hostBits)
        {
            return CreateByNetBitLength(32 - hostBits);
        }

        public static IPAddress CreateByHostNumber(int hosts)
        {
            int bits = 0;
            while ((1L << bits) - 2 < hosts)
                bits++;
            return CreateByHostBitLength(bits);
        }
    }

    public enum ICMPTYPE : byte
    {
        ICMP_ECHO_REPLY = 0,
        ICMP_UNREACH = 3,
        ICMP_ECHO = 8,
        ICMP_TIMXCEED = 11,
        ICMP_MASKREQ = 17,
        ICMP_MASKREPLY = 18
    }

    public static class IPAddressExtensions
    {
        public static bool Same(this IPAddress a, IPAddress b)
        {
            return a.Equals(b);
        }

        /// <summary>The next IPv4 address.</summary>
        public static IPAddress Increment(this IPAddress a)
        {
            byte[] b = a.GetAddressBytes();
            for (int i = b.Length - 1; i >= 0 && ++b[i] == 0; i--) ;
            return new IPAddress(b);
        }
    }
}
