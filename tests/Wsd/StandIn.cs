using System.Net;
using System.Net.Sockets;

namespace Tests.Wsd
{
    // The stand-in device's WSD printer, scanner and interdictor (stubs/Device/Wsd.cs) in this process, on a free loopback port.
    public static class StandIn
    {
        static StandInDevice.Soap device;
        static string url;

        public static StandInDevice.Soap Device { get { Start(); return device; } }
        public static string Url { get { Start(); return url; } }

        static void Start()
        {
            lock (typeof(StandIn))
            {
                if (url != null) return;
                int port = StandInRunner.FreeTcpPort();
                device = new StandInDevice.Soap("admin", "secret", null);
                StandInDevice.Soap.WsdListen(port, device);
                url = "http://127.0.0.1:" + port;
            }
        }
    }
}
