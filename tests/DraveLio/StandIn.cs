using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Tests.DraveLio
{
    // Runs the stand-in device (stubs/Device) in this process, plain HTTP on a free loopback port.
    public static class StandIn
    {
        public const string Admin = "admin", Password = "secret";
        static string url;

        public static string Url
        {
            get
            {
                lock (typeof(StandIn))
                {
                    if (url != null) return url;
                    int port = StandInRunner.FreeTcpPort();
                    StandInRunner.Run(port, "--http", port.ToString(), "--https", "0", "--snmp", "0", "--admin", Admin, "--password", Password);
                    return url = "http://127.0.0.1:" + port;
                }
            }
        }
    }
}
