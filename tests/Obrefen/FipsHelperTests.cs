using System;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using NUnit.Framework;
using Obrefen.EIPDDK.Globals;
using Obrefen.EIPDDK.SecurityApp;
using StandIn = Tests.DraveLio.StandIn;

namespace Tests.Obrefen
{
    // FipsHelper against the stand-in device (in this process, plain HTTP).
    [TestFixture]
    public class FipsHelperTests
    {
        static FipsHelper Helper(string password)
        {
            return new FipsHelper(new Uri(StandIn.Url).Authority, StandIn.Admin, password, false);
        }

        [Test]
        public void SetThenGetEmbeddedSecurityConfiguration()
        {
            SecurityPayload sent = new SecurityPayload { AddressType = "DNSName", HostName = "epo<1>&co", UserName = "epo", Password = "p\"w'" };
            Helper(StandIn.Password).SetEmbedSecurityConfiguration(sent);
            SecurityPayload got = new SecurityPayload();
            Helper(StandIn.Password).GetEmbedSecurityConfiguration(got);
            Assert.AreEqual(new[] { "DNSName", "epo<1>&co", "epo", "p\"w'" }, new[] { got.AddressType, got.HostName, got.UserName, got.Password });
        }

        [Test]
        public void ReadsTheAuditLogBytes()
        {
            string log = Encoding.UTF8.GetString(Helper(StandIn.Password).GetAuditLog());
            StringAssert.Contains("XConfig-Security", log);
        }

        [Test]
        public void ReadsTheServerCertificate()
        {
            byte[] der = Helper(StandIn.Password).GetServerCertificate().Bytes;
            StringAssert.Contains("CN=", new X509Certificate2(der).Subject);
        }

        [Test]
        public void RefusedCredentialsBecomeAPlainExceptionWithTheFaultReason()
        {
            Exception e = Assert.Catch(() => Helper("wrong").GetSSLStatus());
            Assert.AreEqual(typeof(Exception), e.GetType());
            StringAssert.Contains("authenticated", e.Message);
        }
    }
}
