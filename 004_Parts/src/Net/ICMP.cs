using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Parts.Net
{
   /// <summary>
   /// A class that implements some basic ICMP functionality (currently ping and
   /// Subnet Mask request) and helps in implementing traceroute.
   /// </summary>
   public class ICMP
   {
      public byte         Type;    // ICMP Packet Type Protocol
      public byte         Code;    // Type Sub Code
      public UInt16       Checksum;
      public int          MessageSize;  // Length of packet data
      public byte[]       Message = new byte[1024];   //we just copy up to 1024 byte into our class

      private byte[] bytes = null;

      public ICMP() { }

      public ICMP( byte[] data, int size )
      {
         Type = data[20];
         Code = data[21];
         Checksum = BitConverter.ToUInt16( data, 22 );
         MessageSize = size - 24;
         Buffer.BlockCopy( data, 24, Message, 0, MessageSize );
      }

      public int PacketSize
      {
         get { return MessageSize + 4; }
      }

      public delegate void Reply( EndPoint ep, byte[] data );

      /// <summary>
      /// Finds the subnet mask for the given host address (e.g. 255.255.255.0).
      /// </summary>
      /// <param name="addr"></param>
      /// <returns></returns>
      public static IPAddress FindMask( IPAddress addr )
      {
         // Create a buffer to hold the reply
         byte[]   recvBuf = new byte[1024];
         int      msgSize, nBytes;

         // Create a raw socket for sending and receiving ICMP datagrams
         Socket   socket = new Socket( AddressFamily.InterNetwork, 
                                       SocketType.Raw, ProtocolType.Icmp );
         IPEndPoint ep  = new IPEndPoint( addr, 0 );
         EndPoint   epr = ep;

         // Fill our request datagram with an ICMP Subnet Mask message
         ICMP icmpreq = new ICMP();
         icmpreq.Type       = (byte)ICMPTYPE.ICMP_MASKREQ;
         icmpreq.Code       = 0;
         icmpreq.Checksum   = 0;
         Buffer.BlockCopy( BitConverter.GetBytes(1), 0, icmpreq.Message, 0, 2);
         Buffer.BlockCopy( BitConverter.GetBytes(1), 0, icmpreq.Message, 2, 2);
         Buffer.BlockCopy( BitConverter.GetBytes(0), 0, icmpreq.Message, 4, 4 );
         icmpreq.MessageSize = 8;
          msgSize = icmpreq.MessageSize + 4;
         UInt16 incm = icmpreq.getChecksum();
         icmpreq.Checksum = incm;

         socket.SetSocketOption(SocketOptionLevel.Socket,SocketOptionName.ReceiveTimeout, 3000);

         // allow pinging to broadcast addresses
         if( addr.Equals( IPAddress.Broadcast ) )
            socket.SetSocketOption( SocketOptionLevel.Socket, 
                                    SocketOptionName.Broadcast, 1 );
         
         // Send off the request
         socket.SendTo( icmpreq.getBytes(), msgSize, SocketFlags.None, ep );

         // Receive the reply
         recvBuf = new byte[1024];
         ICMP reply;
         do {
            try { nBytes = socket.ReceiveFrom( recvBuf, ref epr); }
            catch( SocketException ) { return null; }
            reply = new ICMP( recvBuf, nBytes );
         } while( reply.Type != (byte)ICMPTYPE.ICMP_MASKREPLY );
         Console.WriteLine( "Received ICMP Type {0} packet", reply.Type );

         // Grab the subnet mask from the repsponse
         uint t = BitConverter.ToUInt32( reply.Message, 4 );
         IPAddress mask = new IPAddress( (Int64)t );
          
         Console.WriteLine( "The subnet mask for this subnet is: {0}", mask.ToString() );

         return mask;
      }


      /// <summary>
      /// Gets the host entry for the hostname and calls Ping on it.
      /// </summary>
      /// <param name="hostname"></param>
      /// <param name="replyFn"></param>
      /// <param name="timeout"></param>
      /// <param name="bcast"></param>
      public static void Ping( string hostname, Reply replyFn, int timeout, 
                               bool bcast )
      {
         IPAddress[] hostEntry = Dns.GetHostAddresses( hostname );

         if( hostEntry == null || hostEntry.Length == 0 )
            throw new ArgumentException( hostname );

         foreach( IPAddress host in hostEntry )
            Ping( host, replyFn, timeout, bcast );

      }

      public static IPAddress FindMask( string hostname )
      {
         IPAddress[] hostEntry = Dns.GetHostAddresses( hostname );

         if( hostEntry == null || hostEntry.Length == 0 )
            throw new ArgumentException( hostname );

         return FindMask( hostEntry[0] );
      }

      private static ICMP GetPingPacket()
      {
         // Fill our request datagram with an ICMP Echo message
         ICMP pingPacket = new ICMP();

         pingPacket.Type       = 8; // Echo Request
         pingPacket.Code       = 0;
         pingPacket.Checksum   = 0;
         Buffer.BlockCopy( BitConverter.GetBytes( (short)1 ), 0, pingPacket.Message,   0, 2 );
         Buffer.BlockCopy( BitConverter.GetBytes( (short)1 ), 0, pingPacket.Message,   2, 2 );
         byte[] recvBuf = System.Text.Encoding.ASCII.GetBytes( "test packet" );
         Buffer.BlockCopy( recvBuf, 0, pingPacket.Message, 4, recvBuf.Length     );
         pingPacket.MessageSize = recvBuf.Length + 4;
         UInt16 chcksum = pingPacket.getChecksum();
         pingPacket.Checksum = chcksum;

         return pingPacket;
      }

      public static void SendPing( Socket host, ICMP packet, IPAddress addr, Reply replyFn, bool bcast )
      {
         IPEndPoint endPoint = new IPEndPoint( addr, 0 );
         host.SendTo( packet.getBytes(), packet.PacketSize, SocketFlags.None, endPoint );
      }

      public static void ReadPingReply( Socket host, Reply replyFn, bool multiple )
      {
         // create a big buffer to hold our reply
         byte[]   recvBuf = new byte[1024];
         int      numBytes;

         while( true )
         {
            EndPoint recvEP = new IPEndPoint( 0, 0 );
            numBytes = 0;
            try 
            {
               numBytes = host.ReceiveFrom( recvBuf, ref recvEP );
            }
            catch( SocketException ex1 )
            {
               // Timed out... let's go home
               string m = ex1.Message;
               return;
            }

            if( numBytes == 0 )
               return;

            ICMP packet = new ICMP( recvBuf, numBytes );
           if( packet.Type != (int)ICMPTYPE.ICMP_ECHO_REPLY )
              continue;

            int packetSequenceNo = BitConverter.ToInt16(packet.Message,0);
            int packetIdentifier = BitConverter.ToInt16(packet.Message,2);

            byte[] responsemess = new byte[packet.MessageSize-4];
            System.Array.Copy(packet.Message,4,responsemess,0,packet.MessageSize-4);

            string     data = Encoding.ASCII.GetString( packet.Message, 4, 
                                                      packet.MessageSize-4 );     

            replyFn( recvEP, responsemess );

            if( !multiple )
               return;
         }
      }

      public static void Ping( Socket host, ICMP packet, 
                              IPAddress addr, Reply replyFn, bool bcast )
      {
         SendPing( host, packet, addr, replyFn, bcast );
         ReadPingReply( host, replyFn, bcast );
      }

      private static Socket GetSocket( int timeout, bool bcast )
      {
         Socket socket = new Socket( AddressFamily.InterNetwork, 
            SocketType.Raw, ProtocolType.Icmp );

         // Set the reply timeout
         socket.SetSocketOption(SocketOptionLevel.Socket, 
                                 SocketOptionName.ReceiveTimeout, timeout );

         // optionally allow pinging to broadcast addresses
         if( bcast )
            socket.SetSocketOption( SocketOptionLevel.Socket, 
                                    SocketOptionName.Broadcast, 1 );

         return socket;
      }

      public static void Ping( IPAddress addr, Reply replyFn, int timeout, 
                              bool bcast )
      {
         using( Socket socket = GetSocket( timeout, bcast ) )
         {
            ICMP pingPacket = GetPingPacket();
            Ping( socket, pingPacket, addr, replyFn, bcast );
            socket.Close();
         }
      }

      /// <summary>
      /// Issues an ICMP Echo Request (ping) to each host IP Address between the starting
      /// and ending points for the given address family.
      /// </summary>
      /// <param name="addrStart">
      /// An IPAddress object that specifies the starting host.  Currently this
      /// will throw an exception if AddressFamily != InterNetwork.
      /// </param>
      /// <param name="addrEnd">
      /// An IPAddress object that specifies the last host to ping.
      /// </param>
      /// <param name="replyFn">
      /// A delegate that's called each time a ping response is received.  Currently
      /// there is no way to associate requests and responses through this callback.
      /// </param>
      /// <param name="timeout">
      /// Number of milliseconds to wait for an Echo response before timing out.
      /// </param>
      public static void Sweep( IPAddress addrStart, IPAddress addrEnd, Reply replyFn, int timeout )
      {
         using( Socket socket = GetSocket( timeout, false ) )
         {
            ICMP pingPacket = GetPingPacket();

            for( IPAddress currAddr = addrStart; !currAddr.Same( addrEnd ); 
                 currAddr = currAddr.Increment() )
            {
               string thisHost = currAddr.ToString();
               SendPing( socket, pingPacket, currAddr, replyFn, false );
            }
            SendPing( socket, pingPacket, addrEnd, replyFn, false );

            ReadPingReply( socket, replyFn, true );

            socket.Close();
         }
      }

      public byte[] getBytes()
      {
         lock( this )
         {
            bytes = new byte[ MessageSize+9 ];
            Buffer.BlockCopy( BitConverter.GetBytes( (short)Type ), 0, bytes, 0, 1 );
            Buffer.BlockCopy( BitConverter.GetBytes( (short)Code ), 0, bytes, 1, 1 );
            Buffer.BlockCopy( BitConverter.GetBytes( Checksum ), 0, bytes, 2, 2 );
            Buffer.BlockCopy( Message, 0, bytes, 4, MessageSize );
            return bytes;
         }
      }

      public UInt16 getChecksum()
      {
         UInt32 chcksm = 0;
         byte[] data = getBytes();
         int packetsize = MessageSize+8;
         int index=0;

         while(index < packetsize)
         {
            chcksm += Convert.ToUInt32(BitConverter.ToUInt16(data,index));
            index += 2;
         }
         chcksm = (chcksm >> 16) + (chcksm & 0xffff);
         chcksm += (chcksm >> 16);
         return (UInt16)(~chcksm);
      }
   }
}
