/*
 * Declares managed mirrors of print-spooler records for drivers, ports and printers, plus the
 * bit-flag enums used with them. The structs keep C#'s default sequential layout, so field order
 * is the native layout and must not change; MarshalAs turns native string pointers into strings.
 */
using System;
using System.Runtime.InteropServices;

namespace Parts.Print
{
	/// <summary>
	/// Driver description returned by the print spooler (level 1)
	/// </summary>
	public struct DRIVER_INFO_1
	{
		[MarshalAs(UnmanagedType.LPStr)]
		public string pDriverName;
	}

	/// <summary>
	/// Port description returned by the print spooler (level 1)
	/// </summary>
	public struct PORT_INFO_1
	{
		/// <summary>
		/// Marshalled as a wide-character string, unlike the ANSI (LPStr) strings of the other
		/// structs here.
		/// </summary>
		[MarshalAs(UnmanagedType.LPWStr)]
		public string pPortName;
	}

	/// <summary>
	/// Port description returned by the print spooler (level 2)
	/// </summary>
	public struct PORT_INFO_2
	{
		[MarshalAs(UnmanagedType.LPStr)]
		public string pPortName;
		[MarshalAs(UnmanagedType.LPStr)]
		public string pMonitorName;
		[MarshalAs(UnmanagedType.LPStr)]
		public string pDescription;
		/// <summary>
		/// Holds PortType bits OR-ed together; for example, write | read gives 3.
		/// </summary>
		public PortType fPortType;
		internal int Reserved;
	}

	/// <summary>
	/// Printer description returned by the print spooler (level 2)
	/// </summary>
	public struct PRINTER_INFO_2
	{
		public int pServerName;
		[MarshalAs(UnmanagedType.LPStr)]
		public string pPrinterName;
		public int pShareName;
		[MarshalAs(UnmanagedType.LPStr)]
		public string pPortName;
		[MarshalAs(UnmanagedType.LPStr)]
		public string pDriverName;
		[MarshalAs(UnmanagedType.LPStr)]
		public string pComment;
		public int pLocation;
		public int pDevMode;
		public int pSepFile;
		[MarshalAs(UnmanagedType.LPStr)]
		public string pPrintProcessor;
		public int pDatatype;
		public int pParameters;
		public int pSecurityDescriptor;
		public int Attributes;
		public int Priority;
		public int DefaultPriority;
		public int StartTime;
		public int UntilTime;
		public int Status;
		public int cJobs;
		public int AveragePPM;
	}

	[Flags]
	public enum PortType : int
	{
		write = 1,
		read = 2,
		redirected = 4,
		net_attached = 8,
	}

	[Flags]
	public enum PrinterEnumFlags : int
	{
		PRINTER_ENUM_DEFAULT = 1,
		PRINTER_ENUM_LOCAL = 2,
		PRINTER_ENUM_CONNECTIONS = 4,
		/// <summary>
		/// Shares the value 4 with PRINTER_ENUM_CONNECTIONS, so the two cannot be told apart in a
		/// flag value.
		/// </summary>
		PRINTER_ENUM_FAVORITE = 4,
		PRINTER_ENUM_NAME = 8,
		PRINTER_ENUM_REMOTE = 16,
		PRINTER_ENUM_SHARED = 32,
		PRINTER_ENUM_NETWORK = 64,
		PRINTER_ENUM_EXPAND = 16384,
		PRINTER_ENUM_CONTAINER = 32768,
		/// <summary>
		/// Covers exactly the ICON1 to ICON8 bits (65536 + 131072 + ... + 8388608 = 16711680), so
		/// value &amp; ICONMASK isolates the icon bits.
		/// </summary>
		PRINTER_ENUM_ICONMASK = 16711680,
		PRINTER_ENUM_ICON1 = 65536,
		PRINTER_ENUM_ICON2 = 131072,
		PRINTER_ENUM_ICON3 = 262144,
		PRINTER_ENUM_ICON4 = 524288,
		PRINTER_ENUM_ICON5 = 1048576,
		PRINTER_ENUM_ICON6 = 2097152,
		PRINTER_ENUM_ICON7 = 4194304,
		PRINTER_ENUM_ICON8 = 8388608,
		PRINTER_ENUM_HIDE = 16777216,
	}
}
