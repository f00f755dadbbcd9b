using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Tests
{
    // Runs the stand-in device (stubs/Device) in this process on loopback, and finds free loopback ports for it.
    public static class StandInRunner
    {
        public static int FreeTcpPort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static int FreeUdpPort()
        {
            using (Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                s.Bind(new IPEndPoint(IPAddress.Loopback, 0));
                return ((IPEndPoint)s.LocalEndPoint).Port;
            }
        }

        // Starts the device with these arguments and waits until it answers on the TCP port.
        public static void Run(int port, params string[] args)
        {
            new Thread(() => StandInDevice.Program.Main(args)) { IsBackground = true }.Start();
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) { Thread.Sleep(50); }
            }
        }
    }
}
