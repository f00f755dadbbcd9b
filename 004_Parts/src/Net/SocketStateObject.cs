using System.Net;
using System.Net.Sockets;

namespace Parts.Net
{
    /// <summary>State carried through an asynchronous receive: the socket, its buffer, the sender and two caller values.</summary>
    public class SocketStateObject
    {
        public Socket WorkSocket;
        public byte[] buffer;
        public EndPoint endPoint = new IPEndPoint(IPAddress.Any, 0);
        public object data1;
        public object data2;

        public SocketStateObject(Socket sock, int bufferSize)
        {
            WorkSocket = sock;
            buffer = new byte[bufferSize];
        }
    }
}
