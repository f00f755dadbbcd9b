using System;
using System.Net;
using System.Net.Sockets;

namespace Parts.Net
{
   /// <summary>
   /// A simple ICMP based Traceroute class.
   /// </summary>
   public class TraceRoute
   {
      /// <summary>
      /// Defines a delegate that's called when the trace receives a response at
      /// a particular hop on the route's way to the target.
      /// </summary>
      public delegate void Response( int hop, string target, string source, long ms );

      /// <summary>
      /// Defines a delegate that's called when the trace cannot reach a hop on
      /// its way to the target.
      /// </summary>
      public delegate void Fail( int hop, string target );
      
      string      hostAddr;

      public event Response   OnResponse;
      public event Fail       OnFail;

      /// <summary>
      /// Instantiates a new TraceRoute object that will trace a path to the
      /// given host.
      /// </summary>
      /// <param name="hostAddr">
      /// String that specifies the host name or IP address to trace.
      /// </param>
      /// <param name="notifyFn">
      /// A callback function that's notified when the trace gets a result
      /// at a particular hop on its way to the target.
      /// </param>
      /// <param name="failFn">
      /// A callback function that's notified when the trace fails to
      /// get a response from, or pass through, a particular hop.
      /// </param>
      public TraceRoute( string hostAddr, Response notifyFn, Fail failFn )
      {
         this.hostAddr = hostAddr;

         OnResponse += notifyFn;
         OnFail     += failFn;
      }

      /// <summary>
      /// Traces a route to the previously specified host.  This is a
      /// synchronous method -- it won't return until the trace is
      /// complete.
      /// </summary>
      public void Trace()
      {
         IPHostEntry entry = Dns.GetHostEntry( hostAddr );
         foreach( IPAddress addr in entry.AddressList )
         {
            if( addr.AddressFamily == AddressFamily.InterNetwork )
               Trace( addr );
         }
      }

      /// <summary>
      /// Traces a route to the given IP address.  This is a synchronous method
      /// -- it won't return until the trace is complete.
      /// </summary>
      /// <param name="ip">
      /// An IPAddress object specifying the host to trace.
      /// </param>
      public void Trace( IPAddress ip )
      {
         // Create a buffer able to hold the largest possible reply message
         byte[]     recvBuf = new byte[1024];

         int        msgSize, fails;
         long       start, end;

         // Create a raw socket for sending and receiving ICMP datagrams
         Socket sock = new Socket( ip.AddressFamily == AddressFamily.InterNetwork ?
                                   AddressFamily.InterNetwork :
                                   AddressFamily.InterNetworkV6, 
                                   SocketType.Raw, ProtocolType.Icmp);
         try
         {

         IPEndPoint endPoint = new IPEndPoint( ip, 0 );
         EndPoint   recvEP   = (EndPoint)endPoint;

         #region Packet prep
         // Fill our request datagram with an ICMP Echo message
         ICMP pingPacket = new ICMP();

         pingPacket.Type       = 8; // Echo Request
         pingPacket.Code       = 0;
         pingPacket.Checksum   = 0;
         Buffer.BlockCopy( BitConverter.GetBytes(1), 0, pingPacket.Message, 0, 2 );
         Buffer.BlockCopy( BitConverter.GetBytes(1), 0, pingPacket.Message, 2, 2 );
         recvBuf = System.Text.Encoding.ASCII.GetBytes( "test packet" );
         Buffer.BlockCopy( recvBuf, 0, pingPacket.Message, 4, recvBuf.Length );
         pingPacket.MessageSize = recvBuf.Length + 4;
         msgSize = pingPacket.MessageSize + 4;
         UInt16 chcksum = pingPacket.getChecksum();
         pingPacket.Checksum = chcksum;

         sock.SetSocketOption( SocketOptionLevel.Socket, 
                               SocketOptionName.ReceiveTimeout, 3000 );
         #endregion

         fails = 0;

         for( int i = 1; i < 50; ++i )
         {
            // Set the hop limit of the packet to i so that the router at hop i
            // answers with ICMP_TIMXCEED.
            if( ip.AddressFamily == AddressFamily.InterNetwork )
               sock.SetSocketOption( SocketOptionLevel.IP, SocketOptionName.ReuseAddress, i );
            else if( ip.AddressFamily == AddressFamily.InterNetworkV6 )
               sock.SetSocketOption( SocketOptionLevel.IPv6, SocketOptionName.ReuseAddress, i );

            // Send packet to remote host and record tick count so we can determine
            // roundtrip time.
            start = Environment.TickCount;
            sock.SendTo( pingPacket.getBytes(), msgSize, SocketFlags.None, endPoint );

            try
            {
               // Attempt to receive a packet, the src of which will be assigned
               // to recvEP.
               recvBuf = new byte[1024];
               ICMP packet;
               do {
               int recvBytes = sock.ReceiveFrom( recvBuf, ref recvEP );
               packet = new ICMP( recvBuf, recvBytes );
               } while( packet.Type == (byte)ICMPTYPE.ICMP_ECHO );
               end = Environment.TickCount;
               int nMicroseconds = (int)(end-start);

               if( packet.Type == (int)ICMPTYPE.ICMP_TIMXCEED )
               {
                  if( OnResponse != null )
                     OnResponse( i, endPoint.Address.ToString(), recvEP.ToString(), nMicroseconds );
               }
               else if( packet.Type == (int)ICMPTYPE.ICMP_ECHO_REPLY )
               {
                  if( OnResponse != null )
                     OnResponse( i, endPoint.Address.ToString(), recvEP.ToString(), nMicroseconds );

                  break;
               }

               fails = 0;
            }
            catch( SocketException )
            {
               if( ++fails == 5 )
               {
                  if( OnFail != null )
                     OnFail( i, endPoint.Address.ToString() );
                  break;
               }
            }
         }

         }
         finally
         {
            sock.Close();
         }
      }
   }
}
