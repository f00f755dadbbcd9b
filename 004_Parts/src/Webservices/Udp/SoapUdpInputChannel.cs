/*
 * Server-side UDP channel. It receives through the WSE input-channel base and can reply over the
 * socket it was given. Send writes to whatever RemoteEndpoint was last set, so a reply needs
 * RemoteEndpoint assigned first. Close runs once and tells the owning transport to drop the
 * channel. Asynchronous sending is not supported.
 */
using System;
using System.Diagnostics;

using Microsoft.Web.Services3.Messaging;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Addressing;

namespace Parts.Webservices.Udp {

	public sealed class SoapUdpInputChannel: SoapInputChannel, ISoapOutputChannel {
        private EndpointReference       _remoteEndpoint;
	    private SoapUdpSocket           _socket;
	    private SoapUdpTransport        _transport;

		/// <summary>
        /// This class is only constructed by the SoapUdpTransport::ListenForRequest method.
		/// </summary>
		/// <param name="endpoint">the endpoint used by this channel.</param>
		/// <param name="socket">the socket object used to communicate with clients.</param>
		/// <param name="transport">the transport object that created this channel.</param>
        internal SoapUdpInputChannel(
			EndpointReference           endpoint,       
			SoapUdpSocket               socket, 
			SoapUdpTransport            transport)
            : base(endpoint) {
                    
            // These checks run only in debug builds; release builds accept null arguments without
            // complaint.
            Debug.Assert(! (socket == null));
            Debug.Assert(! (transport == null));

			// No peer is known until RemoteEndpoint is set, so Send before that passes null to
			// SendTo.
			_remoteEndpoint = null;
            _socket = socket;
            _transport = transport;
        }

		public override void Close()
		{
			// The IsClosed guard makes repeated Close calls no-ops, so the transport is told about
			// this channel only once.
			if (! this.IsClosed) {
				base.Close();
				_transport.CloseInputChannel(this);
			}
		}

		#region Implementation of ISoapOutputChannel

		/// not supported.
		public IAsyncResult BeginSend(SoapEnvelope message, AsyncCallback callback, object state) {
			throw new NotSupportedException();
		}

		/// not supported
		public void EndSend(IAsyncResult result) {
			throw new NotSupportedException();
		}

		/// Gets or sets the endpoint for the remote host that received or sent the message last
        public EndpointReference RemoteEndpoint {
			get {
				return _remoteEndpoint;
			}
			set {
				_remoteEndpoint = value;
			}
		}

        public void Send(SoapEnvelope message) {
            if (message == null)
                throw new ArgumentNullException("message");
            // The socket is shared with the transport that created this channel; it is not owned
            // or closed here.
            _socket.SendTo(message, RemoteEndpoint);
        }

		#endregion Implementation of ISoapOutputChannel

	}
}
