using System.Runtime.InteropServices;

namespace Parts.Net
{
    // The iphlpapi structures in their 32-bit layout (pointers held as int), as Iphlpapi.cs reads them.
    public enum IPAdapterType_T : uint { Other = 1, Ethernet = 6, TokenRing = 9, FDDI = 15, PPP = 23, Loopback = 24, Slip = 28 }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct IPAddrString
    {
        public int NextPointer;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)] public string IPAddressString;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)] public string IPMaskString;
        public int Context;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct FixedInfo
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 132)] public string HostName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 132)] public string DomainName;
        public int CurrentDnsServer;
        public IPAddrString DnsServerList;
        public uint NodeType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] public string ScopeId;
        public uint EnableRouting;
        public uint EnableProxy;
        public uint EnableDns;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct IPAdapterInfo
    {
        public int NextPointer;
        public int ComboIndex;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] public string AdapterName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 132)] public string Description;
        public uint AddressLength;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public byte[] Address;
        public int Index;
        public IPAdapterType_T Type;
        public uint DhcpEnabled;
        public int CurrentIpAddress;
        public IPAddrString IPAddressList;
        public IPAddrString GatewayList;
        public IPAddrString DhcpServer;
        public int HaveWins;
        public IPAddrString PrimaryWinsServer;
        public IPAddrString SecondaryWinsServer;
        public int LeaseObtained;
        public int LeaseExpires;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct IPInterfaceInfo
    {
        public int NumAdapters;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct IPAdapterIndexMap
    {
        public int Index;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string Name;
    }
}
