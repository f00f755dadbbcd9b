/*
 * Answers address questions about the local machine: it classifies host strings as private or
 * loopback by their text, tests for multicast, and finds the machine's own address. GetIPAddr
 * first asks GetIPAddrMng, which takes the first entry of the WMI adapter query in GetIPAddrsMng,
 * and falls back to DNS resolution of the host name only when that yields nothing containing a
 * dot.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Management;
using System.Collections.Generic;

namespace Parts.Net {
    public class IP {
        public static bool IsNonRoutable(string hostorip) {
            return hostorip.StartsWith("192.168.") || hostorip.StartsWith("10.") || hostorip.StartsWith("127.") || hostorip == "localhost" || hostorip.StartsWith("169.254.") || System.Text.RegularExpressions.Regex.IsMatch(hostorip, @"^172\.(1[6-9]|2\d|3[01])\.");
        }
        public static string GetIPAddrMng() {
            string[] addrs = GetIPAddrsMng();
            if (addrs != null && addrs.Length > 0 && addrs[0] != "0.0.0.0") return addrs[0];
            else return null;
        }
        public static string GetIPAddr() {
            string management = GetIPAddrMng();
            if (management != null) {
                if (management.Contains(".")) return management;
            }
            string host = Dns.GetHostName();
            IPAddress[] ipaddrs = Dns.GetHostAddresses(host);
            if (ipaddrs == null || ipaddrs.Length <= 0) return host;
            // move through all ip addresses of this machine and take the first v4 ip
            foreach (IPAddress ip in ipaddrs) if (ip.AddressFamily != AddressFamily.InterNetworkV6) {
                if (ip.ToString().Contains(".")) return ip.ToString();
            }
            // When no address containing a dot is found, the host name itself is returned, so
            // callers may receive a name rather than an address.
            return host;
        }

        public static string[] GetIPAddrsMng() {
            string query = "SELECT * FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled = 'TRUE'";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
            ManagementObjectCollection queryCollection = searcher.Get();
            List<string> addrs = new List<string>();
            foreach (ManagementObject mo in queryCollection) {
                string dns = (string)mo["DNSHostName"];
                string desc = (string)mo["Description"];
                string[] ips = (string[])mo["IPAddress"];
                foreach(string ip in ips) if (ip != null && ip != "0.0.0.0") addrs.Add(ip);
            }
            return addrs.ToArray();
        }

        public static bool IsMulticastAddress(IPAddress address) {
            if (address.IsIPv6Multicast) return true;
            string a = address.ToString();
            string[] components = a.Split('.');
            int first;
            if (int.TryParse(components[0], out first)) {
                if (first > 223 && first < 240) return true;
            }
            return false;
        }
    }
}
