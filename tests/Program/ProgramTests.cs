using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NUnit.Framework;
using Obrefen.EIPDDK.Globals;
using Obrefen.EIPDDK.SecurityApp;

namespace Tests.Program
{
    // ePOx-security-client.exe run under mono against two stand-in devices started here over HTTPS:
    // "localhost" (port 443, admin/secret; a stand-in already listening there is used instead) and one on a free port
    // that knows another admin password. The stand-in's CA must be trusted (stubs/Device/make-cert.sh).
    [TestFixture]
    public class ProgramTests
    {
        static string Exe = Path.GetFullPath(Path.Combine(TestContext.CurrentContext.TestDirectory,
            "../../../002_ePOxsecurityclient/bin/Debug/ePOx-security-client.exe"));

        static int StartDevice(int port, string password)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, port);
            try { probe.Start(); port = ((IPEndPoint)probe.LocalEndpoint).Port; probe.Stop(); }
            catch (SocketException) { return port; }
            StandInRunner.Run(port, "--https", port.ToString(), "--http", "0", "--snmp", "0", "--admin", "admin", "--password", password);
            return port;
        }

        static string Run(string args, out int exitCode)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Exe + "\" " + args) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                exitCode = p.ExitCode;
                return output;
            }
        }

        [Test]
        public void ProvisionsTheDeviceThatAcceptsTheAdminAndReportsTheOthers()
        {
            StartDevice(443, "secret");
            string refusing = "localhost:" + StartDevice(0, "other");
            int exitCode;
            string output = Run("epo-user \"epo pw&\" admin secret localhost bad^host " + refusing, out exitCode);
            Assert.AreEqual(0, exitCode);
            StringAssert.Contains("localhost|0" + Environment.NewLine, output);
            StringAssert.Contains(refusing + "|-1" + Environment.NewLine, output);
            StringAssert.Contains("bad^host|-1" + Environment.NewLine, output);
            SecurityPayload held = new SecurityPayload();
            new FipsHelper("localhost", "admin", "secret", true).GetEmbedSecurityConfiguration(held);
            Assert.AreEqual(new[] { "epo-user", "epo pw&" }, new[] { held.UserName, held.Password });
            CollectionAssert.Contains(new[] { "IPv4Addr", "IPv6Addr", "DNSName" }, held.AddressType);
            Assert.IsNotEmpty(held.HostName);
        }

        [Test]
        public void TooFewArgumentsPrintTheUsage()
        {
            int exitCode;
            string output = Run("epo-user epo-pw admin secret", out exitCode);
            Assert.AreEqual(255, exitCode);
            StringAssert.StartsWith("ePOx-security-client.exe <ePO_user>", output);
        }
    }
}
