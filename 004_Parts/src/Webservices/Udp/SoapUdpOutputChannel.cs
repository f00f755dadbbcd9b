/*
 * Client-side channel that sends SOAP envelopes over UDP. The socket either comes from the
 * constructor or is found or created on the first send and then cached. Send picks a local
 * endpoint, from the message's ReplyTo address or a wildcard address matching the remote family.
 * It gets the socket for that endpoint and sends to RemoteEndpoint.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;
using Microsoft.Web.Services3.Addressing;

namespace Parts.Webservices.Udp {
	/// <summary>
	/// A Soap output channel that speaks UDP
	/// </summary>
    // --------------------------------------------------------------------------------------------
    public sealed class SoapUdpOutputChannel : SoapOutputChannel
    {
        private SoapUdpSocket       _socket;
        private SoapUdpTransport    _transport;
		private EndpointReference	_remote;
        
        //------------------------------------------------------------------------------------------
		/// <summary>
        /// internal, because it's only instantiated by SoapUdpTransport::ConnectTo.
		/// </summary>
		/// <param name="endpoint">remote endpoint</param>
		/// <param name="socket">socket that connects to remote end.</param>
		/// <param name="transport">transport that constructed this outgoing channel object.</param>
        internal SoapUdpOutputChannel(
			EndpointReference	endpoint,
			SoapUdpSocket 		socket, 
			SoapUdpTransport 	transport)
            : base(endpoint) {

            Debug.Assert(! (transport == null));
			// Debug-only checks; the socket is not checked because it may legitimately be null
			// here.
			Debug.Assert(endpoint != null);

            // May be null; SocketForEndpoints fills it in lazily.
            _socket = socket;
            _transport = transport;
			_remote = endpoint;

        }

        //------------------------------------------------------------------------------------------
		// Gets (or creates) the socket object used to send messages.
		internal SoapUdpSocket SocketForEndpoints(EndpointReference local, EndpointReference remote) {
			// The lock stops two concurrent first sends from each creating a socket. Once set, the
			// cached socket is reused for every later send, whatever local endpoint is passed.
			lock(this) {
				if (_socket == null) {
					// The transport is asked first for an existing socket bound to the local
					// endpoint; only if it has none is a new socket built with the transport's
					// options.
					_socket = _transport.GetSocket(local);
					if (_socket == null) _socket = new SoapUdpSocket(_transport.Options);
				}
			}
			return _socket;
		}

        //------------------------------------------------------------------------------------------
        // Sends a SOAP message to the network using UDP.
        public override void Send(SoapEnvelope message) {

            if (message == null) throw new ArgumentNullException("message");

			// A ReplyTo address, when present, is used as the local endpoint, so replies come back
			// to it.
			EndpointReference   endpoint = message.Context.Addressing.ReplyTo;

            if (message.Context.Addressing.ReplyTo == null) {
				IPAddress 			bindAddr;
				UriBuilder			uribuilder;

                // A literal IP address picks the matching family; a host name falls back to IPv4.
                if (!IPAddress.TryParse(RemoteEndpoint.TransportAddress.Host, out bindAddr))
                    bindAddr = IPAddress.Any;
				if (bindAddr.AddressFamily == AddressFamily.InterNetworkV6) 
					bindAddr = IPAddress.IPv6Any;
				else 
					bindAddr = IPAddress.Any;

				uribuilder = new UriBuilder(RemoteEndpoint.TransportAddress.Scheme, bindAddr.ToString(), 
					0);

                endpoint = new EndpointReference(uribuilder.Uri);
            }

            // get the socket this output channel should use.
            SoapUdpSocket socket = this.SocketForEndpoints(endpoint, _remote);
			// The destination is the base RemoteEndpoint; _remote only goes into socket selection.
			socket.SendTo(message, RemoteEndpoint);
        }
    }
}
