// Stand-in for the WMI query of Win32_NetworkAdapterConfiguration (System.Management), which Mono
// does not implement (Get throws NotImplementedException). Built into Parts in namespace Parts.Net,
// where it takes the place of System.Management's searcher for Net/IP.cs. It answers from this
// machine's network interfaces: one object per interface that is up, not loopback, with IPv4.
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Parts.Net
{
    internal class ManagementObjectSearcher
    {
        private string query;

        public ManagementObjectSearcher(string query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection found = new ManagementObjectCollection();
            if (!query.Contains("Win32_NetworkAdapterConfiguration"))
                return found;
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.OperationalStatus != OperationalStatus.Up || ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;
                List<string> ips = new List<string>();
                foreach (UnicastIPAddressInformation a in ni.GetIPProperties().UnicastAddresses)
                    if (a.Address.AddressFamily == AddressFamily.InterNetwork)
                        ips.Insert(0, a.Address.ToString());
                    else
                        ips.Add(a.Address.ToString());
                if (ips.Count == 0 || ips[0].IndexOf('.') < 0)
                    continue;
                ManagementObject mo = new ManagementObject();
                mo["DNSHostName"] = Dns.GetHostName();
                mo["Description"] = ni.Description;
                mo["IPAddress"] = ips.ToArray();
                found.Add(mo);
            }
            return found;
        }
    }

    internal class ManagementObjectCollection : List<ManagementObject>
    {
    }

    internal class ManagementObject : Dictionary<string, object>
    {
    }
}
