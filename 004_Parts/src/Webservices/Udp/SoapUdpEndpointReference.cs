using System;
using Microsoft.Web.Services3.Addressing;

namespace Parts.Webservices.Udp
{
    public class SoapUdpEndpointReference : EndpointReference
    {
        private int _localport;

        public SoapUdpEndpointReference(Uri uri, int localport) : base(uri)
        {
            _localport = localport;
        }

        public int LocalPort
        {
            get { return _localport; }
        }
    }
}
