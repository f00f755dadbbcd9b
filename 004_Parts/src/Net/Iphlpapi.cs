/*
 * Wraps the Windows IP Helper API through P/Invoke and reads the native structures it fills.
 * Iphlpapi declares the native calls, MemoryCopier declares overloads of CopyMemory that copy raw
 * bytes into the structs, and IpConfig uses both. Each IpConfig method calls a native function
 * twice: first without a buffer to learn the size, then with a buffer of that size, after which it
 * walks the result, whose list pointers refer into that same buffer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Parts.Net;

namespace Parts.Net {
    // these pinvoke signatures don't work on 64 bits
    public class Iphlpapi {
        /// <summary>
        /// Passing null with size zero makes the call report the required buffer length in size;
        /// the caller then allocates that many bytes and calls again.
        /// </summary>
        [DllImport("Iphlpapi.dll", EntryPoint = "GetNetworkParams", CharSet = CharSet.Auto)]
        public static extern int GetNetworkParams(byte[] PFixedInfoBuffer, ref int size);

        [DllImport("Iphlpapi.dll", EntryPoint = "GetAdaptersInfo", CharSet = CharSet.Auto)]
        public static extern int GetAdaptersInfo(byte[] PAdapterInfoBuffer, ref int size);

        [DllImport("Iphlpapi.dll", EntryPoint = "GetInterfaceInfo", CharSet = CharSet.Auto)]
        public static extern int GetInterfaceInfo(IntPtr buf, ref int size);

        /// <summary>
        /// Both take an adapter entry by reference, in the form found in the list that
        /// GetInterfaceInfo returns.
        /// </summary>
        [DllImport("Iphlpapi.dll", EntryPoint = "IpReleaseAddress", CharSet = CharSet.Auto)]
        public static extern int IpReleaseAddress(ref IPAdapterIndexMap AdapterInfo);

        [DllImport("Iphlpapi.dll", EntryPoint = "IpRenewAddress", CharSet = CharSet.Auto)]
        public static extern int IpRenewAddress(ref IPAdapterIndexMap AdapterInfo);
    }

    /// <summary>
    /// All seven entries bind to the same CopyMemory export and differ only in their declared
    /// parameter types, so each copies size raw bytes from the source into the destination struct
    /// or int; size must not exceed the destination.
    /// </summary>
    public class MemoryCopier {

        [DllImport("Kernel32.dll", EntryPoint = "CopyMemory")]
        public static extern void ByteArray_To_FixedInfo(ref FixedInfo dst, byte[] src, int size);

        [DllImport("Kernel32.dll", EntryPoint = "CopyMemory")]
        public static extern void IntPtr_To_IPAddrString(ref IPAddrString dst, IntPtr src, int size);

        [DllImport("Kernel32.dll", EntryPoint = "CopyMemory")]
        public static extern void ByteArray_To_IPAdapterInfo(ref IPAdapterInfo dst, byte[] src, int size);

        [DllImport("Kernel32.dll", EntryPoint = "CopyMemory")]
        public static extern void ByteArray_To_IPInterfaceInfo(ref IPInterfaceInfo dst, byte[] src, int size);

        [DllImport("Kernel32.dll", EntryPoint = "CopyMemory")]
        public static extern void IntPtr_To_IPAdapterInfo(ref IPAdapterInfo dst, IntPtr src, int size);

        [DllImport("Kernel32.dll", EntryPoint = "CopyMemory")]
        public static extern void ByteRef_To_Int(ref int dst, ref byte src, int size);

        [DllImport("Kernel32.dll", EntryPoint = "CopyMemory")]
        public static extern void ByteRef_To_IPAdapterIndexMap(ref IPAdapterIndexMap dst, ref byte src, int size);
    }

    public class IpConfig {
        /// <summary>
        /// Returns null if either native call reports an error; otherwise returns each adapter's
        /// index in the order the native list gives them, possibly an empty array.
        /// </summary>
        public static int[] GetInterfaceIndexes() {
            List<int> indexes = new List<int>();
            int size = 0;
            int retValue = Iphlpapi.GetInterfaceInfo(IntPtr.Zero, ref size);
            // The probe call has no buffer, so besides 0 it accepts the two listed codes, after
            // which size holds the length to allocate; any other code returns null.
            if (((retValue != 0) && (retValue != 111)) && (retValue != 0x7a)) {
                Console.WriteLine("Error invoking GetAdaptersInfo() : " + retValue);
                return null;
            }
            IntPtr pArray = IntPtr.Zero;
            try {
                pArray = Marshal.AllocHGlobal(size);
                retValue = Iphlpapi.GetInterfaceInfo(pArray, ref size);
                if (retValue != 0) {
                    Console.WriteLine("Error invoking GetAdaptersInfo() : " + retValue);
                    return null;
                }
                IPInterfaceInfo info = (IPInterfaceInfo)Marshal.PtrToStructure(pArray, typeof(IPInterfaceInfo));
                // The native block starts with the adapter count as an int, followed by the
                // entries back to back, so skipping one int reaches the first entry.
                IntPtr pAdapter = new IntPtr(pArray.ToInt64() + Marshal.SizeOf(typeof(int)));
                for (int i = 0; i < info.NumAdapters; i++) {
                    IPAdapterIndexMap map = (IPAdapterIndexMap)Marshal.PtrToStructure(pAdapter, typeof(IPAdapterIndexMap));
                    indexes.Add(map.Index);
                    // Entries are contiguous, so with two adapters the second starts one
                    // IPAdapterIndexMap size after the first.
                    pAdapter = new IntPtr(pAdapter.ToInt64() + Marshal.SizeOf(typeof(IPAdapterIndexMap)));
                }
            }
            finally {
                if (pArray != IntPtr.Zero) Marshal.FreeHGlobal(pArray);
            }
            return indexes.ToArray();
        }

        /// <summary>
        /// Prints global settings from GetNetworkParams, then one block per adapter from
        /// GetAdaptersInfo, each fetched with the same probe-then-fill pattern.
        /// </summary>
        public static void ListAdapterInfo() {
            int iBuflen = 0;
            int retValue = Iphlpapi.GetNetworkParams(null, ref iBuflen);
            if ((retValue != 0) && (retValue != 0x6f)) {
                Console.WriteLine("Error invoking GetNetworkParams() : " + retValue);
                return;
            }
            byte[] pBuffer = new byte[iBuflen];
            // The list entries point into the buffer, so it must not move while they are read.
            GCHandle pinned = GCHandle.Alloc(pBuffer, GCHandleType.Pinned);
            retValue = Iphlpapi.GetNetworkParams(pBuffer, ref iBuflen);
            if (retValue != 0) {
                Console.WriteLine("Error invoking GetNetworkParams() " + retValue);
                pinned.Free();
                return;
            }
            FixedInfo info = new FixedInfo();
            // Copies only the fixed part of the structure; further list entries are read later
            // through their pointers into pBuffer.
            MemoryCopier.ByteArray_To_FixedInfo(ref info, pBuffer, Marshal.SizeOf(info));
            Console.WriteLine("Windows IP Configuration:\n");
            Console.WriteLine("\tHost Name . . . . . . . . . . : " + info.HostName);
            Console.WriteLine("\tDomain Name . . . . . . . . . : " + info.DomainName);
            Console.WriteLine("\tNode Type . . . . . . . . . . : " + info.NodeType.ToString());
            IPAddrString ias = new IPAddrString();
            IntPtr pTemp = new IntPtr();
            Console.Write("\tDNS Servers . . . . . . . . . : ");
            Console.WriteLine(info.DnsServerList.IPAddressString);
            // The first DNS server is embedded in info; the rest form a chain whose NextPointer
            // values address memory inside pBuffer, ending at zero.
            pTemp = (IntPtr)info.DnsServerList.NextPointer;
            while (pTemp.ToInt32() != 0) {
                MemoryCopier.IntPtr_To_IPAddrString(ref ias, pTemp, Marshal.SizeOf(ias));
                Console.WriteLine("\t\t\t\t\t" + ias.IPAddressString);
                pTemp = (IntPtr)ias.NextPointer;
            }
            // Freed once the DNS chain is walked; the flags printed below come from the copy in
            // info, not from the buffer.
            pinned.Free();
            Console.WriteLine("\tIP Routing enabled. . . . . . : " + (info.EnableRouting == 0 ? false : true));
            Console.WriteLine("\tWINS Proxy enabled. . . . . . : " + (info.EnableProxy == 0 ? false : true));
            Console.WriteLine("\tNetBIOS Resolution Uses DNS . : " + (info.EnableDns == 0 ? false : true));
            Console.WriteLine("\n");
            // iBuflen still holds the previous size; the probe is expected to set it to the length
            // the adapter list needs.
            retValue = Iphlpapi.GetAdaptersInfo(null, ref iBuflen);
            if ((retValue != 0) && (retValue != 0x6f)) {
                Console.WriteLine("Error invoking GetAdaptersInfo() : " + retValue);
                return;
            }
            pBuffer = new byte[iBuflen];
            pinned = GCHandle.Alloc(pBuffer, GCHandleType.Pinned);
            retValue = Iphlpapi.GetAdaptersInfo(pBuffer, ref iBuflen);
            if (retValue != 0) {
                Console.WriteLine("Error invoking GetAdaptersInfo() : " + retValue);
                pinned.Free();
                return;
            }
            IPAdapterInfo ai = new IPAdapterInfo();
            MemoryCopier.ByteArray_To_IPAdapterInfo(ref ai, pBuffer, Marshal.SizeOf(ai));
            // A do-while because the first adapter is already copied into ai; each pass prints ai,
            // then loads the next adapter from its NextPointer until that pointer is zero.
            do {
                Console.WriteLine("\t{0} adapter: {1}", ai.Type.ToString(), ai.AdapterName);
                Console.WriteLine("\n\tAdapter Index . . . . . . . . : " + ai.Index.ToString());
                Console.WriteLine("\tDescription . . . . . . . . . : " + ai.Description);
                Console.Write("\tPhysical Address. . . . . . . : ");
                // Only the first AddressLength bytes are valid; six bytes print as, for example,
                // 00-1A-2B-3C-4D-5E.
                for (int i = 0; i < ai.AddressLength; i++) {
                    if (i != 0)
                        Console.Write("-");
                    Console.Write(string.Format("{0:X2}", ai.Address[i]));
                }
                Console.WriteLine("\n\tDHCP Enabled. . . . . . . . . : " + (ai.DhcpEnabled == 0 ? false : true));
                if (ai.DhcpEnabled != 0)
                    Console.WriteLine("\tDHCP Server . . . . . . . . . : " + ai.DhcpServer.IPAddressString);
                Console.WriteLine("\tIP Address. . . . . . . . . . : " + ai.IPAddressList.IPAddressString);
                Console.WriteLine("\tSubnet Mask . . . . . . . . . : " + ai.IPAddressList.IPMaskString);
                // Further addresses and masks follow the same NextPointer chain as the DNS list,
                // with the first pair embedded in ai.
                pTemp = (IntPtr)ai.IPAddressList.NextPointer;
                while (pTemp.ToInt32() != 0) {
                    MemoryCopier.IntPtr_To_IPAddrString(ref ias, pTemp, Marshal.SizeOf(ias));
                    Console.WriteLine("\tIP Address. . . . . . . . . . : " + ias.IPAddressString);
                    Console.WriteLine("\tSubnet Mask . . . . . . . . . : " + ias.IPMaskString);
                    pTemp = (IntPtr)ias.NextPointer;
                }
                Console.WriteLine("\tDefault Gateway . . . . . . . : " + ai.GatewayList.IPAddressString);
                pTemp = (IntPtr)ai.GatewayList.NextPointer;
                while (pTemp.ToInt32() != 0) {
                    MemoryCopier.IntPtr_To_IPAddrString(ref ias, pTemp, Marshal.SizeOf(ias));
                    Console.WriteLine("\tGateway Address . . . . . . . : " + ias.IPAddressString);
                    pTemp = (IntPtr)ias.NextPointer;
                }
                Console.WriteLine("\tPrimary WINS Server . . . . . : " + ai.PrimaryWinsServer.IPAddressString);
                Console.WriteLine("\tGateway Address . . . . . . . : " + ai.SecondaryWinsServer.IPAddressString);
                if (ai.Type == IPAdapterType_T.Ethernet) {
                    // 0x7b2 is 1970; the lease fields count seconds from 1 January 1970, so a
                    // value of 86400 becomes 2 January 1970, shown without any time zone
                    // conversion.
                    DateTime dt = new DateTime(0x7b2, 1, 1);
                    DateTime time2 = new DateTime(0x7b2, 1, 1);
                    dt = dt.AddSeconds((double)ai.LeaseObtained);
                    time2 = time2.AddSeconds((double)ai.LeaseExpires);
                    Console.WriteLine("\tLease Obtained. . . . . . . . : " + dt.ToString());
                    Console.WriteLine("\tLease Expires . . . . . . . . : " + time2.ToString());
                }
                Console.WriteLine("\n");
                // pTemp also drives the loop condition, so the adapter whose NextPointer is zero
                // ends the loop without another copy.
                pTemp = (IntPtr)ai.NextPointer;
                if (pTemp.ToInt32() != 0)
                    MemoryCopier.IntPtr_To_IPAdapterInfo(ref ai, pTemp, Marshal.SizeOf(ai));
            } while (pTemp.ToInt32() != 0);
            // The buffer stays pinned until the last adapter is copied, because every NextPointer
            // addresses memory inside it.
            pinned.Free();
        }
    }
}
