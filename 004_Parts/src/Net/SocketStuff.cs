using System.IO;
using System.Net;
using System.IO.Compression;
using System.Net.Sockets;

using Parts.IO;

namespace Parts.Net
{
	/// <summary>
	/// A collection of little helper functions stolen from places like
	/// msdn.
	/// </summary>
	public class SocketStuff
	{
		/// <SUMMARY>
		/// This method will connect to a socket on a specified server and port,
		/// returning a reference to the connected socket if successful.
		/// Otherwise null is returned.
		/// </SUMMARY>
		public static Socket ConnectSocket( string server, int port )
		{
			Socket s = null;
			IPHostEntry hostEntry = null;

            // Get host related information.
            hostEntry = Dns.GetHostEntry(server);

            // Loop through the AddressList to obtain the supported AddressFamily.
            // This is to avoid an exception that
            // occurs when the host IP Address is not compatible with the address family
            // (typical in the IPv6 case).
            foreach (IPAddress address in hostEntry.AddressList)
            {
                IPEndPoint ipe = new IPEndPoint(address, port);
                Socket tempSocket =
                    new Socket(ipe.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                try
                {
                    tempSocket.Connect(ipe);
                }
                catch (SocketException)
                {
                    tempSocket.Close();
                    continue;
                }

                if (tempSocket.Connected)
                {
                    s=tempSocket;
                    break;
                }
            }
            return s;
		}
	}
}
