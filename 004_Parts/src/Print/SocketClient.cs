/*
 * Sends a file's bytes unchanged to a host's socket, on port 9100 unless a port is given; a null
 * socket from SocketStuff.ConnectSocket becomes an exception naming the host and port.
 */
using System;
using System.Net.Sockets;
using Parts.Net;

namespace Parts.Print {
    public class SocketClient {
        private static int defaultPort = 9100;
        public static void Send(string host, string filename) {
            Send(host, defaultPort, filename);
        }
        public static void Send(string host, int port, string filename) {
            using (Socket s = SocketStuff.ConnectSocket(host, port)) {
                if (s == null) throw new Exception("Cannot connect to " + host + " on port " + port);
                s.SendFile(filename);
                s.Close();
            }
        }
    }
}
