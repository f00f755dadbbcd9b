/*
 * Builds SNMP version 1 GET or GETNEXT requests for one OID by hand, sends them over UDP to port
 * 161 and decodes the first variable binding of the reply into an SNMPResponse. formPacket turns
 * the dotted OID into bytes through convertMIB and the encode helpers, and sendPacket opens and
 * binds a new socket for each request. The reply is then read either blocking (getOID through get
 * and getResponse) or by a receive loop that calls back once per datagram (getOIDAsynch).
 * extractResponse and getnextMIB read fixed byte offsets instead of walking the BER lengths, so
 * every length in a reply must fit in one byte. No state is kept between calls.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Parts.Net
{  
    /// <summary>
    /// Has no fields, so one instance can serve any number of requests; the enums below give the
    /// raw tag and command bytes written into and read from packets.
    /// </summary>
    public class SNMP
    {
	    // Array of possible data types
	    public enum Asn1DataType : byte 
		    { SNMPUNKNOWNOBJECT = 0x00
		    , SNMPINTEGER = 0x02
		    , SNMPBITSTRING = 0x03
		    , SNMPOCTETSTRING = 0x04
		    , SNMPNULL = 0x05
		    , SNMPOBJECTIDENTIFIER = 0x06
		    , SNMPSEQUENCE = 0x30
		    , SNMPIPADDRESS = 0x40
		    , SNMPCOUNTER32 = 0x41
		    , SNMPGAUGE32 = 0x42
		    , SNMPTIMETICKS = 0x43
		    , SNMPOPAQUE = 0x44
		    , SNMPNSAPADDRESS = 0x45
		    , SNMPCOUNTER64 = 0x46
		    , SNMPUINTEGER32 = 0x47
		    };

	    // more obscure constant names
	    public enum SnmpVal : byte
		    { NULL = 0x00
		    , NULLOBJECT	= 0x05
		    , MIBSTART		= 0x2b
		    };

	    // Snmp SET/GET/GETNEXT specification
	    public enum SnmpCommand : byte
		    { GET		= 0xa0
		    , GETNEXT		= 0xa1
		    , GETRESPONSE	= 0xa2
		    , SET		= 0xa3
		    };

	    // Snmp version enum
	    public enum SnmpVersion : byte
		    { VER1			= 0x00
		    };
	    
	    /// <summary>
	    /// Only NONE is written by the shown code, as the zero error status and error index of
	    /// every request.
	    /// </summary>
	    public enum SnmpError : byte
		    { NONE			= 0x00
		    , TOOBIG 		= 0x01
		    , NOSUCHNAME	= 0x02
		    , BADVALUE		= 0x03
		    , READONLY		= 0x04
		    , GENERR		= 0x05
		    };
    
	    /// <summary>
	    /// Invoked by AsynchReadCallback once for each reply that decodes, on the thread that
	    /// completes the socket receive rather than the caller's thread.
	    /// </summary>
	    public delegate void ResponseReceived(SNMPResponse rsp);

	    public class MessageType { public const string get = "get", getnext = "getnext"; }

	    public SNMP()
	    {
	    }

	    // encode a 32 bit ASN 1 value
	    private void encodeInt32(byte[] packet, ref int pos, int val)
	    {
		    // BitConverter gives the host's byte order and always four bytes for an int, so the
		    // length byte is 4 and the reversed loop writes the most significant byte first on a
		    // little-endian host: the value 1 becomes 02 04 00 00 00 01.
		    byte[] data = BitConverter.GetBytes(val);
		    packet[pos++] = (byte)Asn1DataType.SNMPINTEGER;	// type must be Int32
		    packet[pos++] = (byte)data.Length;			// store the length
		    for (int i = data.Length - 1; i >= 0; i--)	// store it
			    packet[pos++] = data[i];
	    }
	    
	    // encode an byte as ASN 1, folded to an Int32 size
	    private void encodeIntByte(byte[] packet, ref int pos, byte val)
	    {
		    packet[pos++] = (byte)Asn1DataType.SNMPINTEGER;	// type is still Int32, but stored in a byte
		    packet[pos++] = 1;							// there is only one byte to store!
		    packet[pos++] = val;						// it occupies just one byte.
	    }
	    
	    // ASN 1 uses dotted decimal notation for their MIB in packets
	    // so we need to convert our value to that notation
	    private byte[] convertMIB(string mibstring)
	    {
		    // we must convert the mibstring to a byte array
		    byte[] newarray = new byte[1024];
		    int ip = 0;
		    int sz = 0;

		    // this array holds the char representation the bytes
		    string [] chararray = mibstring.Split('.');

		    // conver to char array and have to set both arrays to same size
		    sz = chararray.Length;
		    // len starts at one byte per element and gains one for each element written in two
		    // bytes, so it equals ip after the loop; "1.3.6.1.4.1.300" gives 8.
		    int len = sz;
		    for (int i = 0;i < sz;i++)
		    {
			    // Convert.ToInt16 throws a FormatException on a non-numeric or empty element and
			    // an OverflowException above 32767.
			    int val = Convert.ToInt16(chararray[i]);
			    // Values above 127 take two bytes, the first being 0x80 plus val/128 and the
			    // second val modulo 128, so 300 gives 0x82 then 44; from 16384 up the first byte
			    // passes 255 and Convert.ToByte throws an OverflowException.
			    if (val > 127)
			    {
				    // this converts bytes greater than 127 correctly
				    newarray[ip] = Convert.ToByte(0x80 + (val / 128));
				    newarray[ip + 1] = Convert.ToByte(val - ((val / 128) * 128 ));
				    ip = ip + 2;
				    len = len + 1;
			    }
			    else
			    {
				    newarray[ip] = Convert.ToByte(val);
				    ip = ip + 1;
			    }
		    }

		    // make byteconverted same size as charconverted
		    byte[] byteconverted = new byte[len];
		    // Only the used bytes are copied out of the 1024-byte scratch array, so the result's
		    // Length is the encoded OID size that formPacket builds every length field from.
		    Array.Copy(newarray,byteconverted,len);  

		    return byteconverted; 
	    }

	    // encode a string into an ASN.1 packet 
	    private void encodeString(byte[] packet, ref int pos, string val)
	    {
		    packet[pos++] = (byte)Asn1DataType.SNMPOCTETSTRING;
		    // The character count equals the byte count because ASCII gives one byte per
		    // character; 256 characters or more make Convert.ToByte throw.
		    packet[pos++] = Convert.ToByte(val.Length); // size of string
		    byte[] array = System.Text.Encoding.ASCII.GetBytes(val);
		    for (int i = 0;i < array.Length;i++)
			    packet[pos++] = array[i]; // list of characters, not null-terminated
	    }

	    private byte[] formPacket(string request, string community, string mibstring, out int snmplen)
	    {
		    byte[] packet = new byte[1024];
		    int p = community.Length;
		    int pos = 0;

		    byte[] mibtemp = convertMIB(mibstring);
		    // snmplen is the exact number of bytes written below: 2 outer header, 3 version, 2 + p
		    // community, 2 PDU header, 6 request ID, 3 and 3 for error status and index, 2 + 2 + 2
		    // for the two sequence headers and the OID header, mibtemp.Length - 1 OID bytes and 2
		    // for the trailing null; a 6-character community and a 9-byte OID give 43.
		    snmplen = 29 + p + mibtemp.Length - 1;

		    // Snmp packet start
		    packet[pos++] = 0x30; 
		    // Each length byte counts only what follows its own header, so the later ones shrink
		    // by the headers already written; any that exceeds 255 makes Convert.ToByte throw an
		    // OverflowException.
		    packet[pos++] = Convert.ToByte(snmplen - 2);

		    encodeIntByte(packet,ref pos,(byte)SnmpVersion.VER1);
		    encodeString(packet,ref pos,community);
		    // Any request text other than exactly "get" produces a GETNEXT.
		    if (request == "get")
			    packet[pos++] =	(byte)SnmpCommand.GET;
		    else
			    packet[pos++] = (byte)SnmpCommand.GETNEXT;

		    packet[pos++] = Convert.ToByte(20 + mibtemp.Length - 1);
		    // The request ID is always 1, so separate requests cannot be told apart by it.
		    int rand = 1;
		    encodeInt32(packet,ref pos,rand);
		    encodeIntByte(packet,ref pos,(byte)SnmpError.NONE);
		    encodeIntByte(packet,ref pos,(byte)SnmpError.NONE);
		    packet[pos++] = 0x30;	// sequence type
		    packet[pos++] = Convert.ToByte(6 + mibtemp.Length - 1);
		    packet[pos++] = 0x30;	// sequence again
		    packet[pos++] = Convert.ToByte(6 + mibtemp.Length - 1 - 2);
		    packet[pos++] = 0x06;	// object type
		    // The OID length is one less than mibtemp because its first two bytes are replaced by
		    // the single 0x2b byte; that byte is the same whatever the first two elements are, and
		    // the loop below assumes each of them took one byte in mibtemp.
		    packet[pos++] = Convert.ToByte((mibtemp.Length - 1));

		    // the first two elements of the MIB are encoded together as 43
		    packet[pos++] = 0x2b; // 43 as the first element

		    // we write the dotted decmial notation except for the first two.
		    for (int i = 2;i < mibtemp.Length;i++)
			    packet[pos++] = mibtemp[i];
		    
		    packet[pos++] = 0x05; // 5
		    packet[pos++] = 0x00; // 0 over and done

		    return packet;
	    }

        private Socket sendPacket(byte[] packet, int snmplen, string host, out EndPoint ep, bool isBcast)
	    {
		    Socket s = new Socket( AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
		    // Blocking receives on this socket give up after 30 seconds with a SocketException.
		    s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 30000);
		    if (isBcast) {
			    s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 32);
			    s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
			    s.Ttl = 32;
			    s.EnableBroadcast = true;
		    }
		    // Port 0 lets the system choose the local port, which is where the reply arrives.
		    s.Bind(new IPEndPoint(IPAddress.Any,0));
		    IPEndPoint endPoint = null;
		    IPHostEntry hostEntry = null;
		    IPAddress address = null;
		    try {
			    // A literal address is used as it is; anything that does not parse is looked up in
			    // DNS, the first address returned is used, and a failed lookup throws.
			    address = IPAddress.Parse(host);
		    } catch { }
		    if (address != null) {
			    endPoint = new IPEndPoint(address, 161);
		    } else {
			    hostEntry = Dns.GetHostEntry(host);
			    endPoint = new IPEndPoint(hostEntry.AddressList[0], 161);
		    }
		    ep = (EndPoint)endPoint;

		    SocketFlags flags = new SocketFlags();
		    flags = SocketFlags.None;
		    s.SendTo(packet, snmplen, flags, endPoint);
		    return s;
	    }

	    private byte[] getResponse(Socket sock, EndPoint ep)
	    {
		    // we making the buffer bigger just in case we hit a really
		    // long set of nodes
		    byte[] inbuffer = new byte[1024];
		    EndPoint ep2 = (EndPoint)new IPEndPoint(IPAddress.Any,0);
		    // Blocks until a datagram arrives or the timeout throws; the whole 1024-byte buffer is
		    // returned, with zeros after the received bytes.
		    int s = sock.ReceiveFrom(inbuffer,ref ep2);
		    // then we return that buffer so that we can extract the
		    // response. 
		    return inbuffer;
	    }

	    public SNMPResponse getOID(string request, string host, string community, string mibstring, bool isBcast)
	    {
		    byte[] response = null;
		    EndPoint ep;
		    // Blocks for the reply; a first byte of 255 is reported as no response, otherwise the
		    // buffer is decoded with the destination endpoint attached.
		    response = get(request, host, community, mibstring, out ep, isBcast);
		    // check for an error
		    if (response[0] == 255)
			    throw new Exception(string.Format("No response from {0}", host));
		    SNMPResponse result = extractResponse(mibstring, response, ep);
		    return result;
	    }
	
        public void getOIDAsynch(SNMP.ResponseReceived recvCallback, string request, string host, string community, string mibstring, bool isBcast)
	    {
		    // Returns as soon as the request is sent; replies arrive through recvCallback, one
		    // call per decoded datagram.
		    getAsynch(recvCallback, request, host, community, mibstring, isBcast);
	    }


        internal byte[] get(string request, string host, string community, string mibstring)
        {
            EndPoint EP;
            byte[] ret = get(request, host, community, mibstring, out EP, false);
            return ret;
        }

	    private byte[] get(string request, string host, string community, string mibstring, out EndPoint ep, bool isBcast)
	    {
		    //INITIALIZE PACKET
		    byte[] packet = null;
		    int snmplen;
		    // The reply is read from the same socket, so it must come back to the local port the
		    // request left from.
		    packet = formPacket(request,community,mibstring, out snmplen);
		    Socket sock = sendPacket(packet, snmplen, host, out ep, isBcast);
		    byte[] response;
		    try { response = getResponse(sock, ep); }
		    finally { sock.Close(); }

		    return response;
	    }

	    private void getAsynch(SNMP.ResponseReceived recvCallback, string request, string host, string community, string mibstring, bool isBcast)
	    {
		    byte[] packet = null;
		    int snmplen;
		    EndPoint ep;
		    packet = formPacket(request,community,mibstring,out snmplen);
		    Socket sock = sendPacket(packet, snmplen, host, out ep, isBcast);
		    // The socket stays with the receive loop in AsynchReadCallback rather than being read
		    // here.
		    getResponseAsynch(sock,mibstring,recvCallback);            
	    }


        private void getResponseAsynch(Socket sock, string mibstring, ResponseReceived recvCallback)
        {
            // The state object carries the socket, a 1024-byte buffer, the requested OID in data1
            // and the callback in data2, and AsynchReadCallback reuses it for every later receive.
            SocketStateObject obj = new SocketStateObject(sock, 1024);
            obj.data1 = mibstring;
            obj.data2 = recvCallback;
            IAsyncResult result = sock.BeginReceiveFrom(obj.buffer, 0, obj.buffer.Length, SocketFlags.None, ref obj.endPoint, new AsyncCallback(AsynchReadCallback), obj);
            // ReceiveTimeout does not apply to asynchronous receives, so a receive still pending
            // after that time closes the socket, which ends the loop.
            System.Threading.ThreadPool.RegisterWaitForSingleObject(result.AsyncWaitHandle, delegate(object o, bool timedOut) { if (timedOut) sock.Close(); }, null, sock.ReceiveTimeout, true);
        }

        private void AsynchReadCallback(IAsyncResult ar)
        {
            SocketStateObject obj = (SocketStateObject)ar.AsyncState;
            Socket sock = obj.WorkSocket;
            EndPoint ep = new IPEndPoint(IPAddress.Any, 0);
            if (sock == null) return;
            int i = 0;
            // A failed EndReceiveFrom is treated like an empty read, which ends the loop and
            // closes the socket.
            try { i = sock.EndReceiveFrom(ar, ref ep); }
            catch (Exception ex)
            {
                string s = ex.Message;
                i = 0;
            }
            if (i > 0)
            {
                // snarf the SNMP package out of the buffer object
                // copy the buffer array into a new array
                byte[] bufferdata = new byte[i];
                // Only the received bytes are passed on, so the length checks in extractResponse
                // see the true datagram size.
                Array.Copy(obj.buffer, 0, bufferdata, 0, i);
                string mibstring = (string)obj.data1;
                SNMPResponse rsp = null;
                // A reply that does not decode is dropped without a callback and the loop goes on
                // to the next datagram.
                try { rsp = extractResponse(mibstring,bufferdata,ep); }
                catch (Exception ex)
                {
                    string s = ex.Message;
                    rsp = null;
                }

                // if the callback is not null (which it always should be) invoke the callback
                // by passing back the extracted responses
                ResponseReceived rr = obj.data2 as ResponseReceived;
                if (rr != null && rsp != null)
                    rr(rsp);

                // Re-arms the receive with the same buffer and state, so a broadcast request
                // yields one callback per answering device until a receive fails, returns no
                // data or times out.
                IAsyncResult rslt = sock.BeginReceiveFrom(obj.buffer, 0, obj.buffer.Length, SocketFlags.None, ref obj.endPoint, new AsyncCallback(AsynchReadCallback), obj);
                System.Threading.ThreadPool.RegisterWaitForSingleObject(rslt.AsyncWaitHandle, delegate(object o, bool timedOut) { if (timedOut) sock.Close(); }, null, sock.ReceiveTimeout, true);
            }
            else sock.Close();
        }

	    // scan a hetergenous block of objects
	    private object convertData(Asn1DataType datatype, byte[] response, int datastart, int datalength)
	    {
		    // The tag picks the conversion: ASCII text for string and address types, a copied byte
		    // array for opaque and unknown ones, a boxed long for the integer family and raw bytes
		    // for a sequence; any other tag throws.
		    switch (datatype)
		    {
				    case Asn1DataType.SNMPNULL:
					    return null;
				    case Asn1DataType.SNMPBITSTRING:
				    case Asn1DataType.SNMPOCTETSTRING:
				    case Asn1DataType.SNMPOBJECTIDENTIFIER:
				    case Asn1DataType.SNMPIPADDRESS:
				    case Asn1DataType.SNMPNSAPADDRESS:
					    return getOctetString(response,datastart,datalength);
				    case Asn1DataType.SNMPUNKNOWNOBJECT:
				    case Asn1DataType.SNMPOPAQUE:
					    return getBytes(response,datastart,datalength);
				    case Asn1DataType.SNMPINTEGER:
				    case Asn1DataType.SNMPCOUNTER32:
				    case Asn1DataType.SNMPGAUGE32:
				    case Asn1DataType.SNMPTIMETICKS:
				    case Asn1DataType.SNMPCOUNTER64:
				    case Asn1DataType.SNMPUINTEGER32:
					    return getLong(response,datastart,datalength);
				    case Asn1DataType.SNMPSEQUENCE:
					    return getSequence(response, datastart, datalength);
				    default:
					    throw new Exception(string.Format("Unknown datatype {0}",datatype));
		    }
	    }

	    private object getSequence(byte[] response, int datastart, int datalength)
	    {
		    // this assumes a series of object identifiers, data types and values, and these
		    // are all lined up one after another in 
		    byte[] sequence = new byte[datalength];
		    Array.Copy(response, datastart, sequence, 0, datalength);
		    return sequence;
	    }

        private SNMPResponse extractResponse(string mibstring, byte[] response, EndPoint ep)
	    {
		    Asn1DataType datatype;
		    // Offsets assume single-byte lengths and a reply whose request ID, error status and
		    // error index are each one-byte integers: community length at 6, community from 7, OID
		    // length at 23 + c, value tag at 24 + c + mlen, then its length and the value.
		    checkResponseLength(response, 7);
		    // we the community length, figure out the ending of the community by looking up the count (14)
		    int communitylength = Convert.ToInt16(response[6]);
		    checkResponseLength(response, 15 + 9 + communitylength);
		    // extract the community string
            string communitystring = (string)getOctetString(response, 7, communitylength);
		    // extract the request ID, command type, and then the seq/len/mib length
		    int mlen = Convert.ToInt16(response[14 + 9 + communitylength]);
		    // For a 6-character community and an 8-byte OID, the OID length is read at 29, the
		    // value tag at 38, its length at 39, and the data starts at 40.
		    checkResponseLength(response, 17 + 9 + communitylength + mlen);
		    int datacommand = Convert.ToInt16(response[15 + 9 + communitylength + mlen]);
		    // The tag byte is cast without checking, so a tag missing from Asn1DataType reaches
		    // convertData and throws there.
		    datatype = (Asn1DataType)(byte)datacommand;
		    // this is the data length, which tells us how much to subextractSNMPString
		    int datalength = Convert.ToInt16(response[16 + 9 + communitylength + mlen]);
		    // finally, set the correct starting point. 
		    int datastart = 17 + 9 + communitylength + mlen;
		    checkResponseLength(response, datastart + datalength);
		    object data = convertData(datatype, response, datastart, datalength);
		    // The OID recorded is the one requested, not the one in the reply, which for GETNEXT
		    // is the following OID; getnextMIB reads that one from the raw packet kept here.
		    return new SNMPResponse(mibstring, data, datatype, communitystring, ep, response);
	    }

	    // make sure the packet holds at least the given number of bytes
	    private static void checkResponseLength(byte[] response, int required)
	    {
		    if (response == null || required > response.Length)
			    throw new Exception(string.Format("Malformed response: {0} bytes required", required));
	    }

	    // for longs, we read no more than 8 bytes, and we exclude any value
	    // longer than that. Since we are just dealing with network addresses and
	    // times, we do not need to be concerned
	    //
	    // we always assume that the long is unsigned for the sake of not
	    // truncating the value read from the packet
	    private object getLong(byte[] response, int datastart, int datalength)
	    {
		    if (datalength > 8)
			    throw new Exception(string.Format("Long overflow: data length is {0}",datalength));
		    long rv = 0;
		    while (datalength > 0)
		    {
			    // Big-endian accumulation of unsigned bytes: 01 2C gives 300, a single FF gives
			    // 255 rather than -1, and an empty value gives 0.
			    rv = (rv << 8) + response[datastart++];
			    datalength--;
		    }
		    return rv;
	    }

	    private object getOctetString(byte[] response, int datastart, int datalength)
	    {
		    // Each byte is decoded as ASCII, so address and OID values come back as their raw
		    // bytes in a string, and bytes above 127 become '?'.
		    string strval = System.Text.Encoding.ASCII.GetString(response, datastart, datalength);
		    return strval;
	    }

	    private object getBytes(byte[] response, int datastart, int datalength)
	    {
		    // this eliminates the problem of returning in the middle
		    // of an uninstantiated return value
		    byte[] bytesval = new byte[datalength];
		    Array.Copy(response,datastart,bytesval,0,datalength);
		    return bytesval;
	    }

        public string getnextMIB(byte[] mibin)
        {
            // Rebuilds the dotted OID from a raw reply using the same offsets as extractResponse:
            // the OID length byte at 23 + c, less one for the 0x2b byte, which is written back as
            // the fixed "1.3" prefix.
            string mibout = "1.3";
            checkResponseLength(mibin, 7);
            int commlen = mibin[6];
            int mibstart = 6 + commlen + 17;
            checkResponseLength(mibin, mibstart + 1);
            int miblen = mibin[mibstart] - 1;
            // Skips the length byte and the 0x2b byte.
            mibstart = mibstart + 2;
            checkResponseLength(mibin, mibstart + miblen);
            int cm;
            for (int x = mibstart;x < mibstart + miblen;x++)
            {
                // A byte above 127 is joined with the following byte as (byte%128)*128 plus that
                // byte and both are consumed, so 0x81 0x05 gives 133.
                cm = Convert.ToInt16(mibin[x]);
                // this wordaround for the 0x80 problem for MIB variables
                if (cm > 127)
                {
                    checkResponseLength(mibin, x + 2);
                    cm = (cm % 128) * 128 + Convert.ToInt16(mibin[x + 1]);
                    x++;
                }
                mibout = mibout + "." + cm;
            }
            return mibout;
        }
    }

    /// <summary>
    /// Carries the requested OID, the decoded value and its tag, the reply's community, the
    /// endpoint and the raw reply; only Datatype, Data and Ep have accessors.
    /// </summary>
    public class SNMPResponse
    {
	    private string oid;
	    private byte[] packet;
	    private string community;
        private SNMP.Asn1DataType datatype;
        private object data;
        private EndPoint ep;

        public  SNMPResponse(string oid, object data, SNMP.Asn1DataType datatype, string community, EndPoint ep, byte[] packet)
	    {
		    this.data = data;
		    this.ep = ep;
		    this.datatype = datatype;
		    this.packet = packet;
		    this.community = community;
		    this.oid = oid;
	    }

	    override public string ToString()
	    {
            return string.Format("[{4}] :: OID: [{0}], Community: {1}, Datatype: [{2}], Value: [{3}]", oid, community, datatype, data, ep.ToString());
	    }

	    public SNMP.Asn1DataType Datatype
	    {
		    set { datatype = value; }
		    get { return datatype; }
	    }

	    public object Data
	    {
		    set { data = value;}
		    get { return data;}
	    }

	    public EndPoint Ep
	    {
		    set { ep = value; }
		    get { return ep; }
	    }
    }
}
