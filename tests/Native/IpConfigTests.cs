using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using NUnit.Framework;
using Parts.Net;

namespace Tests.Native
{
    [TestFixture]
    public class IpConfigTests
    {
        [Test]
        public void ListAdapterInfoPrintsThisMachinesAdapters()
        {
            TextWriter saved = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try { IpConfig.ListAdapterInfo(); }
            finally { Console.SetOut(saved); }
            string text = output.ToString();
            StringAssert.Contains("Host Name . . . . . . . . . . : " + Dns.GetHostName(), text);
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces().Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback))
            {
                StringAssert.Contains("adapter: " + ni.Name + "\n", text);
                StringAssert.Contains(string.Join("-", ni.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2"))), text);
                foreach (UnicastIPAddressInformation a in ni.GetIPProperties().UnicastAddresses.Where(u => u.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork))
                    StringAssert.Contains("IP Address. . . . . . . . . . : " + a.Address, text);
            }
        }

        [Test] // 64-bit pointers: the index map is walked without truncating its address
        public void InterfaceIndexesAreThisMachinesAdapters()
        {
            int[] expected = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetIPProperties().GetIPv4Properties().Index).ToArray();
            CollectionAssert.AreEquivalent(expected, IpConfig.GetInterfaceIndexes());
        }
    }
}
