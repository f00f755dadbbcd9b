// Stand-in device: the program. Serves the device's SOAP services over HTTPS and HTTP and an SNMP agent,
// on loopback only (127.0.0.1, and ::1 where it exists). Usage: mono StandInDevice.exe [--https 443] [--http 80] [--snmp 161]
//   [--admin admin] [--password secret] [--pfx /var/tmp/standin-device/device.pfx] [--delay ms]
//   [--name standin-device] [--community public]. GET /device/last-request gives the last SOAP request received.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace StandInDevice
{
    public class Program
    {
        public static int Main(string[] args)
        {
            var o = new Dictionary<string, string> { { "https", "443" }, { "http", "80" }, { "snmp", "161" },
                { "admin", "admin" }, { "password", "secret" }, { "pfx", "/var/tmp/standin-device/device.pfx" },
                { "delay", "0" }, { "name", "standin-device" }, { "community", "public" } };
            for (int i = 0; i + 1 < args.Length; i += 2)
                o[args[i].TrimStart('-')] = args[i + 1];
            X509Certificate2 cert = null;
            if (File.Exists(o["pfx"]))
                cert = new X509Certificate2(o["pfx"], "", X509KeyStorageFlags.Exportable);
            var soap = new Soap(o["admin"], o["password"], cert) { Delay = int.Parse(o["delay"]), Name = o["name"] };
            if (cert != null)
            {
                var chain = new X509Certificate2Collection();
                chain.Import(o["pfx"], "", X509KeyStorageFlags.DefaultKeySet);
                var ca = chain.Cast<X509Certificate2>().FirstOrDefault(x => x.Subject == x.Issuer);
                if (ca != null) soap.CaCertificate = ca.RawData;
            }
            int https = int.Parse(o["https"]), http = int.Parse(o["http"]), snmp = int.Parse(o["snmp"]);
            try
            {
                if (https > 0 && cert != null) Listen(https, soap, cert);
                if (http > 0) Listen(http, soap, null);
                if (snmp > 0) new Snmp(snmp, o["community"], o["name"]).Start();
                if (o.ContainsKey("wsd")) Soap.WsdListen(int.Parse(o["wsd"]), soap);
                if (o.ContainsKey("wsd-udp") || o.ContainsKey("wsd-http")) new Discovery(o).Start();
            }
            catch (SocketException e) { Log("cannot listen: " + e.Message); return 1; }
            Log("device up: https " + (cert == null ? "off (no " + o["pfx"] + ")" : https.ToString()) + ", http " + http + ", snmp " + snmp);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        public static void Log(string line)
        {
            try { lock (typeof(Program)) Console.WriteLine(DateTime.UtcNow.ToString("HH:mm:ss.fff") + " " + line); }
            catch (IOException) { }
        }

        // Serves on 127.0.0.1 (and ::1); with a certificate, TLS.
        static void Listen(int port, Soap soap, X509Certificate2 cert)
        {
            Listen(IPAddress.Loopback, port, soap, cert);
            try { Listen(IPAddress.IPv6Loopback, port, soap, cert); } catch (SocketException) { }
        }

        static void Listen(IPAddress at, int port, Soap soap, X509Certificate2 cert)
        {
            var l = new TcpListener(at, port);
            l.Start();
            new Thread(() => { while (true) { var c = l.AcceptTcpClient(); new Thread(() => Serve(c, soap, cert)) { IsBackground = true }.Start(); } }) { IsBackground = true }.Start();
        }

        static void Serve(TcpClient c, Soap soap, X509Certificate2 cert)
        {
            bool tls = cert != null;
            try
            {
                using (c)
                {
                    Stream s = c.GetStream();
                    if (tls)
                    {
                        var ssl = new SslStream(s, false);
                        ssl.AuthenticateAsServer(cert, false, SslProtocols.Tls12 | SslProtocols.Tls11 | SslProtocols.Tls, false);
                        s = ssl;
                    }
                    HttpRequest req;
                    while ((req = HttpRequest.Read(s)) != null)
                    {
                        req.Tls = tls;
                        HttpResponse resp = soap.Handle(req);
                        resp.Write(s, req.KeepAlive);
                        if (!req.KeepAlive) break;
                    }
                }
            }
            catch (Exception e) { if (!(e is IOException)) Log("connection: " + e.Message); }
        }
    }

    public class HttpRequest
    {
        public string Method, Path;
        public bool Tls, KeepAlive = true;
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] Body;

        public string Header(string n) { string v; return Headers.TryGetValue(n, out v) ? v : ""; }

        static string ReadLine(Stream s)
        {
            var b = new StringBuilder();
            int c;
            while ((c = s.ReadByte()) >= 0 && c != '\n') if (c != '\r') b.Append((char)c);
            return c < 0 && b.Length == 0 ? null : b.ToString();
        }

        public static HttpRequest Read(Stream s)
        {
            string line = ReadLine(s);
            while (line == "") line = ReadLine(s);
            if (line == null) return null;
            var r = new HttpRequest();
            string[] p = line.Split(' ');
            r.Method = p[0]; r.Path = p.Length > 1 ? p[1] : "/";
            while (!string.IsNullOrEmpty(line = ReadLine(s)))
            {
                int i = line.IndexOf(':');
                if (i > 0) r.Headers[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
            }
            r.KeepAlive = !r.Header("Connection").Equals("close", StringComparison.OrdinalIgnoreCase) && !(p.Length > 2 && p[2].EndsWith("1.0"));
            if (r.Header("Expect").StartsWith("100", StringComparison.Ordinal))
            {
                byte[] cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                s.Write(cont, 0, cont.Length); s.Flush();
            }
            var body = new MemoryStream();
            if (r.Header("Transfer-Encoding").ToLowerInvariant().Contains("chunked"))
            {
                int n;
                while ((n = Convert.ToInt32(ReadLine(s).Split(';')[0].Trim(), 16)) > 0) { Copy(s, body, n); ReadLine(s); }
                while (!string.IsNullOrEmpty(ReadLine(s))) { }
            }
            else if (r.Header("Content-Length") != "") Copy(s, body, int.Parse(r.Header("Content-Length")));
            r.Body = body.ToArray();
            return r;
        }

        static void Copy(Stream s, Stream to, int n)
        {
            var buf = new byte[8192];
            while (n > 0)
            {
                int k = s.Read(buf, 0, Math.Min(n, buf.Length));
                if (k <= 0) throw new IOException("short body");
                to.Write(buf, 0, k); n -= k;
            }
        }
    }

    public class HttpResponse
    {
        public int Status = 200;
        public string ContentType = "text/plain";
        public byte[] Body = new byte[0];

        public void Write(Stream s, bool keepAlive)
        {
            string head = "HTTP/1.1 " + Status + " " + (Status == 200 ? "OK" : Status == 500 ? "Internal Server Error" : Status == 404 ? "Not Found" : "Error") +
                "\r\nContent-Type: " + ContentType + "\r\nContent-Length: " + Body.Length + "\r\nConnection: " + (keepAlive ? "keep-alive" : "close") + "\r\n\r\n";
            byte[] h = Encoding.ASCII.GetBytes(head);
            s.Write(h, 0, h.Length);
            s.Write(Body, 0, Body.Length);
            s.Flush();
        }
    }
}
