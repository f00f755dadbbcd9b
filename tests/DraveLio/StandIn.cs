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
                    TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                    free.Start();
                    int port = ((IPEndPoint)free.LocalEndpoint).Port;
                    free.Stop();
                    new Thread(() => StandInDevice.Program.Main(new[] { "--http", port.ToString(), "--https", "0", "--snmp", "0",
                        "--admin", Admin, "--password", Password })) { IsBackground = true }.Start();
                    for (int i = 0; i < 100; i++)
                    {
                        try { new TcpClient("127.0.0.1", port).Close(); break; }
                        catch (SocketException) { Thread.Sleep(50); }
                    }
                    return url = "http://127.0.0.1:" + port;
                }
            }
        }
    }
}
