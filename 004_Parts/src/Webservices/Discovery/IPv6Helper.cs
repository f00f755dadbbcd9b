/*
 * Gathers one local IPv6 address per interface scope id from a native interface list.
 * GetLocalV6Addresses opens the list, reads each entry's address text and scope id, and releases
 * the list in finally, even if parsing throws.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;

namespace Parts.Webservices.Discovery
{
	class IPv6Helper
	{
		const string dll = "discovery-service-dll.dll";
		
		[DllImport(dll, CharSet = CharSet.Auto)]
		public static extern IntPtr GetIpv6MulticastInterfaceList();
		[DllImport(dll, CharSet = CharSet.Auto)]
		public static extern IntPtr GetIpv6MulticastInterfaceAddress(IntPtr list);
		[DllImport(dll, CharSet = CharSet.Ansi)]
		public static extern int GetIpv6MulticastInterfaceAddressDetails(IntPtr addr, StringBuilder buf, int buflen);
		[DllImport(dll, CharSet = CharSet.Auto)]
		public static extern void GetIpv6MulticastInterfaceFree(IntPtr iflist);

		public static IPAddress[] GetLocalV6Addresses()
		{
			// Windows allows multiple, overlapping adapters with the 
			// same scope id (network interface number), keep one per scope id
			Dictionary<int, IPAddress> map = new Dictionary<int, IPAddress>();

			IntPtr hAdapter = GetIpv6MulticastInterfaceList();
			IntPtr nextAdapter = IntPtr.Zero;
			try
			{
				// The same list handle is passed on each call, and the loop ends only when the
				// call returns IntPtr.Zero.
				while ((nextAdapter = GetIpv6MulticastInterfaceAddress(hAdapter)) != IntPtr.Zero)
				{
					StringBuilder sb = new StringBuilder(256);
					int scopeId = GetIpv6MulticastInterfaceAddressDetails(nextAdapter, sb, 256);
					// Scope ids of zero or below are skipped, and the first address per scope id
					// wins. For example, two adapters both reporting scope 4 give one entry.
					if (scopeId > 0 && !map.ContainsKey(scopeId))
					{
						// IPAddress.Parse throws if the buffer text is not a valid address.
						IPAddress addr = IPAddress.Parse(sb.ToString());
						addr.ScopeId = scopeId;
						map[scopeId] = addr;
					}
				}
			}
			finally
			{
				GetIpv6MulticastInterfaceFree(hAdapter);
			}

			IPAddress[] returnval = new IPAddress[map.Values.Count];
			map.Values.CopyTo(returnval, 0);
			return returnval;
		}

	}
}
