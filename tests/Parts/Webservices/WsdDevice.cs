using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Tests.Parts.Webservices
{
    // Runs the stand-in device (stubs/Device) in this process with its WS-Discovery responder on free loopback ports.
    public static class WsdDevice
    {
        public static int UdpPort, HttpPort;
        public const string HostedType = "wprt:PrintServiceType";

        public static string ProbeUri { get { Start(); return "soap.udp://127.0.0.1:" + UdpPort + "/"; } }
        public static string HttpUri { get { Start(); return "http://127.0.0.1:" + HttpPort; } }

        static void Start()
        {
            lock (typeof(WsdDevice))
            {
                if (HttpPort != 0) return;
                UdpPort = StandInRunner.FreeUdpPort();
                HttpPort = StandInRunner.FreeTcpPort();
                StandInRunner.Run(HttpPort, "--https", "0", "--http", "0", "--snmp", "0",
                    "--wsd-udp", UdpPort.ToString(), "--wsd-http", HttpPort.ToString(), "--wsd-hosted", HostedType);
            }
        }
    }
}
