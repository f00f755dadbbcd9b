// Stand-in device: the per-operation rules where the generic store is not enough (values the device holds,
// keyed collections with checksums, files, jobs), and its certificates.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace StandInDevice
{
    public partial class Soap
    {
        byte[] heldCertificate, caCertificate;
        readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

        public byte[] CaCertificate { set { caCertificate = value; } }

        static readonly Dictionary<string, string> Defaults = new Dictionary<string, string>
        {
            { "GetSSLStatus", "<ProvidedData>true</ProvidedData>" },
            { "GetFIPSMode", "<ProvidedData>false</ProvidedData>" },
            { "GetFIPSCapability", "<ProvidedData>true</ProvidedData>" },
        };

        Dictionary<string, Action<Call>> rules;
        Dictionary<string, Action<Call>> Rules
        {
            get
            {
                return rules ?? (rules = new Dictionary<string, Action<Call>>
                {
                    { "GetAuditLog", c => { lock (audit) c.Add("Bytes", Convert.ToBase64String(Encoding.UTF8.GetBytes(audit.ToString()))); } },
                    { "GetServerCertificate", c => c.Add("Certificate", Convert.ToBase64String(heldCertificate)) },
                    { "GetDeviceCACertificate", c => c.Add("Certificate", Convert.ToBase64String(caCertificate ?? heldCertificate)) },
                    { "CreateSelfSignedCertificate", c =>
                        {
                            heldCertificate = OpenSsl(Subject(c) + " -x509 -days " + (Num(c.ArgLike("Day")) ?? Num(c.ArgLike("Valid")) ?? "365") + " -outform DER");
                            Generic(c);
                            c.Add("Certificate", Convert.ToBase64String(heldCertificate));
                        } },
                    { "CreateCSR", c =>
                        {
                            Generic(c);
                            Entries(c).Last().Add((XmlElement)storeDoc.ImportNode(c.Add("CSR", Encoding.ASCII.GetString(OpenSsl(Subject(c)))), true));
                        } },
                });
            }
        }

        static string Num(string s) { int n; return s != null && int.TryParse(s.Trim(), out n) ? n.ToString() : null; }

        static string Subject(Call c)
        {
            string cn = c.ArgLike("CommonName") ?? c.ArgLike("Name") ?? "localhost";
            return "-subj \"/CN=" + cn.Replace("\"", "").Replace("/", "") + "\"";
        }

        // A new key and a certificate (or request) for it, made by openssl as the device would.
        static byte[] OpenSsl(string args)
        {
            string key = Path.GetTempFileName();
            try
            {
                var p = Process.Start(new ProcessStartInfo("openssl", "req -new -newkey rsa:2048 -nodes -keyout " + key + " " + args)
                    { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                var ms = new MemoryStream();
                p.StandardOutput.BaseStream.CopyTo(ms);
                p.WaitForExit();
                if (p.ExitCode != 0) throw new DeviceFault("InvalidArgumentException", p.StandardError.ReadToEnd());
                return ms.ToArray();
            }
            finally { File.Delete(key); }
        }
    }
}
