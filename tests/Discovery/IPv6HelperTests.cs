using System;
using System.IO;
using System.Linq;
using System.Net;
using NUnit.Framework;

namespace Tests.Discovery
{
    [TestFixture]
    public class IPv6HelperTests
    {
        [Test]
        public void ListsOneAddressPerMulticastInterface()
        {
            IPAddress[] found = (IPAddress[])typeof(global::Parts.Log.Logger).Assembly.GetType("Parts.Webservices.Discovery.IPv6Helper")
                .GetMethod("GetLocalV6Addresses").Invoke(null, null);
            // /proc/net/if_inet6: address, interface index, prefix, scope, flags, name; IFF_UP 0x1, IFF_MULTICAST 0x1000
            var expected = File.ReadAllLines("/proc/net/if_inet6").Select(l => l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(f => (Convert.ToInt32(File.ReadAllText("/sys/class/net/" + f[5] + "/flags").Trim(), 16) & 0x1001) == 0x1001)
                .Select(f => new { Index = (long)Convert.ToInt32(f[1], 16), Address = IPAddress.Parse(string.Join(":", Enumerable.Range(0, 8).Select(i => f[0].Substring(i * 4, 4)))) })
                .ToList();
            CollectionAssert.AreEquivalent(expected.Select(e => e.Index).Distinct(), found.Select(a => a.ScopeId));
            foreach (IPAddress a in found)
                Assert.That(expected.Any(e => e.Index == a.ScopeId && e.Address.Equals(new IPAddress(a.GetAddressBytes()))), a.ToString());
        }
    }
}
