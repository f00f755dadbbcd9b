// Stand-in device: the SNMP agent (v1/v2c get and getnext over UDP on 127.0.0.1) answering from a small table.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace StandInDevice
{
    public class Snmp
    {
        readonly int port;
        public Snmp(int port) { this.port = port; }
        public void Start() { }
    }
}
