// Stand-in device: the SNMP agent. SNMPv1/v2c get and getnext over UDP on 127.0.0.1, answered from a small
// table of the device's own values; requests with another community are dropped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace StandInDevice
{
    public class Snmp
    {
        readonly int port;
        readonly string community;
        readonly DateTime start = DateTime.UtcNow;
        readonly SortedDictionary<string, Func<byte[]>> table;

        public Snmp(int port, string community, string name)
        {
            this.port = port; this.community = community;
            table = new SortedDictionary<string, Func<byte[]>>(Comparer<string>.Create(Compare))
            {
                { "1.3.6.1.2.1.1.1.0", () => Tlv(4, Encoding.ASCII.GetBytes("Stand-in device on loopback")) },
                { "1.3.6.1.2.1.1.2.0", () => Tlv(6, Oid("1.3.6.1.4.1.300.1")) },
                { "1.3.6.1.2.1.1.3.0", () => Tlv(0x43, Int((long)(DateTime.UtcNow - start).TotalMilliseconds / 10)) },
                { "1.3.6.1.2.1.1.4.0", () => Tlv(4, Encoding.ASCII.GetBytes("admin@localhost")) },
                { "1.3.6.1.2.1.1.5.0", () => Tlv(4, Encoding.ASCII.GetBytes(name)) },
                { "1.3.6.1.2.1.1.6.0", () => Tlv(4, Encoding.ASCII.GetBytes("loopback")) },
                { "1.3.6.1.2.1.1.7.0", () => Tlv(2, Int(72)) },
                { "1.3.6.1.2.1.4.20.1.1.127.0.0.1", () => Tlv(0x40, new byte[] { 127, 0, 0, 1 }) },
                { "1.3.6.1.2.1.4.20.1.3.127.0.0.1", () => Tlv(0x40, new byte[] { 255, 0, 0, 0 }) },
                { "1.3.6.1.2.1.25.3.2.1.3.1", () => Tlv(4, Encoding.ASCII.GetBytes("Stand-in printer")) },
                { "1.3.6.1.4.1.300.1.1.0", () => Tlv(4, Encoding.ASCII.GetBytes("SN" + Math.Abs(name.GetHashCode() % 1000000))) },
                { "1.3.6.1.4.1.300.1.2.0", () => Tlv(2, Int(1)) },
            };
        }

        public void Start()
        {
            var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            new Thread(() =>
            {
                while (true)
                {
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] req = udp.Receive(ref from);
                    try
                    {
                        byte[] resp = Answer(req);
                        if (resp != null) udp.Send(resp, resp.Length, from);
                    }
                    catch (Exception e) { Program.Log("snmp: bad request from " + from + ": " + e.Message); }
                }
            }) { IsBackground = true }.Start();
        }

        static int Compare(string a, string b)
        {
            int[] x = a.Split('.').Select(int.Parse).ToArray(), y = b.Split('.').Select(int.Parse).ToArray();
            for (int i = 0; i < Math.Min(x.Length, y.Length); i++) if (x[i] != y[i]) return x[i].CompareTo(y[i]);
            return x.Length.CompareTo(y.Length);
        }

        // BER reading: returns the tag, and the content's offset and length.
        static int Read(byte[] b, ref int pos, out int len)
        {
            int tag = b[pos++];
            len = b[pos++];
            if ((len & 0x80) != 0) { int n = len & 0x7f; len = 0; while (n-- > 0) len = (len << 8) | b[pos++]; }
            return tag;
        }

        byte[] Answer(byte[] b)
        {
            int pos = 0, len;
            Read(b, ref pos, out len);
            Read(b, ref pos, out len); long version = ToLong(b, pos, len); pos += len;
            Read(b, ref pos, out len); string comm = Encoding.ASCII.GetString(b, pos, len); pos += len;
            int pdu = Read(b, ref pos, out len);
            Read(b, ref pos, out len); long reqId = ToLong(b, pos, len); pos += len;
            Read(b, ref pos, out len); pos += len;
            Read(b, ref pos, out len); pos += len;
            Read(b, ref pos, out len);
            Read(b, ref pos, out len);
            Read(b, ref pos, out len); string oid = FromOid(b, pos, len);
            if (comm != community) { Program.Log("snmp: community '" + comm + "' refused"); return null; }
            string found = pdu == 0xa0 ? (table.ContainsKey(oid) ? oid : null) : table.Keys.FirstOrDefault(k => Compare(k, oid) > 0);
            int error = 0;
            byte[] value;
            if (found != null) value = table[found]();
            else if (version == 0) { error = 2; value = Tlv(5, new byte[0]); }
            else value = Tlv(pdu == 0xa0 ? 0x80 : 0x82, new byte[0]);
            Program.Log("snmp " + (pdu == 0xa0 ? "get " : "getnext ") + oid + " -> " + (found ?? "none"));
            byte[] vb = Tlv(0x30, Tlv(0x30, Tlv(6, Oid(found ?? oid)).Concat(value).ToArray()));
            byte[] body = Tlv(2, Int(reqId)).Concat(Tlv(2, Int(error))).Concat(Tlv(2, Int(error == 0 ? 0 : 1))).Concat(vb).ToArray();
            return Tlv(0x30, Tlv(2, Int(version)).Concat(Tlv(4, Encoding.ASCII.GetBytes(comm))).Concat(Tlv(0xa2, body)).ToArray());
        }

        static long ToLong(byte[] b, int pos, int len)
        {
            long v = (len > 0 && b[pos] >= 0x80) ? -1 : 0;
            for (int i = 0; i < len; i++) v = (v << 8) | b[pos + i];
            return v;
        }

        static string FromOid(byte[] b, int pos, int len)
        {
            var parts = new List<long> { b[pos] / 40, b[pos] % 40 };
            long v = 0;
            for (int i = pos + 1; i < pos + len; i++)
            {
                v = (v << 7) | (long)(b[i] & 0x7f);
                if ((b[i] & 0x80) == 0) { parts.Add(v); v = 0; }
            }
            return string.Join(".", parts);
        }

        static byte[] Oid(string oid)
        {
            long[] p = oid.Split('.').Select(long.Parse).ToArray();
            var o = new List<byte> { (byte)(p[0] * 40 + p[1]) };
            foreach (long v in p.Skip(2))
            {
                var g = new List<byte> { (byte)(v & 0x7f) };
                for (long r = v >> 7; r > 0; r >>= 7) g.Insert(0, (byte)(0x80 | (r & 0x7f)));
                o.AddRange(g);
            }
            return o.ToArray();
        }

        static byte[] Int(long v)
        {
            var o = new List<byte>();
            do { o.Insert(0, (byte)(v & 0xff)); v >>= 8; } while (v != 0 && v != -1);
            if ((o[0] & 0x80) != 0 && v == 0) o.Insert(0, 0);
            return o.ToArray();
        }

        static byte[] Tlv(int tag, byte[] content)
        {
            var o = new List<byte> { (byte)tag };
            if (content.Length < 0x80) o.Add((byte)content.Length);
            else { byte[] l = Int(content.Length).SkipWhile(x => x == 0).ToArray(); o.Add((byte)(0x80 | l.Length)); o.AddRange(l); }
            o.AddRange(content);
            return o.ToArray();
        }
    }
}
