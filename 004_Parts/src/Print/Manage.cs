#region Using directives
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
#endregion

namespace Parts.Print {
    /// <summary>
    /// Provides an entry point to printer functions
    /// </summary>
    public class Manage {
        #region Imports


        [DllImport("winspool.drv", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern IntPtr AddPrinter(
            int pName, // printer name
            UInt32 Level, // information level
            ref PRINTER_INFO_2 pPrinter // printer information
            );

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "EnumPortsA",
            SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern Int32 EnumPorts(
            String pName,
            Int32 Level,
            IntPtr lpbPorts,
            Int32 cbBuf,
            ref Int32 pcbNeeded,
            ref Int32 pcReturned);

        [DllImport("winspool.drv", SetLastError = true, CharSet = CharSet.Ansi)]
        public static extern bool EnumPrinterDrivers(
            [MarshalAs(UnmanagedType.LPStr)]string pName,
            [MarshalAs(UnmanagedType.LPStr)]string pEnvironment,
            UInt32 Level,
            IntPtr pDriverInfo,
            UInt32 cbBuf,
            ref UInt32 pcbNeeded,
            ref UInt32 pcReturned
            );

        [DllImport("winspool.drv", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern bool EnumPrinters(
            PrinterEnumFlags Flags,
            [MarshalAs(UnmanagedType.LPStr)]string Name,
            UInt32 Level,
            IntPtr pPrinterEnum,
            UInt32 cbBuf,
            ref UInt32 pcbNeeded,
            ref UInt32 pcReturned
            );

        #endregion

        #region Public Methods
        public static string[] EnumPrinterDrivers() {
            UInt32 Level = 1;
            UInt32 cbNeeded = 0;
            UInt32 cbBuf = 0;
            UInt32 cReturned = 0;
            IntPtr ptrPrinterEnum = IntPtr.Zero;
            bool result =
              EnumPrinterDrivers(
              null, // Local machine
              null, // current environment
              Level, // information level
              IntPtr.Zero, // we use the return value
              cbBuf, // we dont have a buffer so pass 0
              ref cbNeeded, // how many bytes are reqd
              ref cReturned);  // number returned

            cbBuf = cbNeeded;

            try {
                // allocate enough memory
                ptrPrinterEnum = Marshal.AllocHGlobal((Int32)cbBuf + 1);

                result =
                  EnumPrinterDrivers(
                  null, // Local machine
                  null, // current environment
                  Level, // information level
                  ptrPrinterEnum, // our buffer
                  cbBuf, // its size in bytes
                  ref cbNeeded, // how much was the LOC
                  ref cReturned); // how many returned

                if (!result)
                    throw new Exception("Cannot enumerate printer drivers");

                String[] drivers = new String[cReturned];
                // now move ptrPrinterEnum to point at the first 
                // DRIVER_INFO_1 structure in the collection
                IntPtr pGetThis = ptrPrinterEnum;
                for (int i = 0; i < (int)cReturned; i++) {
                    // loop through them an populate the collection

                    DRIVER_INFO_1 printerInfo =
                      (DRIVER_INFO_1)Marshal.PtrToStructure(
                      pGetThis, typeof(DRIVER_INFO_1));

                    drivers[i] = printerInfo.pDriverName;

                    // move to the next structure
                    pGetThis = new IntPtr(pGetThis.ToInt64() + Marshal.SizeOf(typeof(DRIVER_INFO_1)));
                }
                return drivers;

            }
            finally {
                if (ptrPrinterEnum != IntPtr.Zero)
                    Marshal.FreeHGlobal(ptrPrinterEnum);

            }
        }

        public static PORT_INFO_2[] EnumeratePorts(string servername) {
            int result = 0;
            int needed = 0;
            int returned = 0;
            int lastwin32Err = 0;
            IntPtr targetAddress = IntPtr.Zero;
            // the collection that will be populated
            PORT_INFO_2[] ports = null;
            // the first call to EnumPorts(..) will return
            // with needed = the amount of space required
            // for the array of ports for this server
            result =
              EnumPorts(
              servername,  // server to enumerate
              2,           // information level
              IntPtr.Zero, // pass 0 to get the correct value for cbBuf
              0,           // pass 0 because this is first call
              ref needed,  // out var -- will report the correct value
              ref returned); // number of ports returned

            try {
                // allocate enough memory
                targetAddress = Marshal.AllocHGlobal((Int32)needed + 1);
                // here we really get the ports
                result =
                  EnumPorts(
                  servername,          // server to enum
                  2,                   // info level
                  targetAddress,       // our allocated space
                  needed,              // amt of space allocated
                  ref needed,          // amt of space needed
                  // we now assume we have
                  // enough memory to enum
                  ref returned);       // number of ports returned

                // get and save any error that occured
                // we can use this for better error info
                lastwin32Err = Marshal.GetLastWin32Error();
                if (result != 0) {
                    // step thru each item in memory
                    // moving the pointer along to the next addr
                    IntPtr pGetThis = targetAddress;
                    ports = new PORT_INFO_2[returned];
                    for (int i = 0; i < (Int32)returned; i++) {
                        ports[i] = (PORT_INFO_2)
                          Marshal.PtrToStructure(
                          pGetThis, typeof(PORT_INFO_2));

                        pGetThis =
                          new IntPtr(pGetThis.ToInt64() +
                          Marshal.SizeOf(typeof(PORT_INFO_2)));
                    }
                    pGetThis = IntPtr.Zero;
                } else {
                    throw new Win32Exception(lastwin32Err);
                }
            }
            // any cleanup here
            finally {
                if (targetAddress != IntPtr.Zero) {
                    Marshal.FreeHGlobal(targetAddress);
                    targetAddress = IntPtr.Zero;
                }
            }
            return ports;
        }

        public static Dictionary<string,PRINTER_INFO_2> EnumerateLocalPrinters() {
            return EnumeratePrinters(PrinterEnumFlags.PRINTER_ENUM_LOCAL,null);
        }

        public static Dictionary<string, PRINTER_INFO_2> EnumeratePrinters(PrinterEnumFlags flags, string servername) {
            bool result = false;
            UInt32 cByteNeeded = 0;
            UInt32 cReturned = 0;
            int lastwin32Err = 0;
            IntPtr targetAddress = IntPtr.Zero;

            result =
              EnumPrinters(
              flags,  // which printers to enumerate
              servername, // name of printer, ( server, or null )
              2,           // information level
              IntPtr.Zero, // we must pass zero for the first call
              0,  // no buffer yet
              ref cByteNeeded,     // to know size of mem needed
              ref cReturned);      // number we need space for

            try {
                Dictionary<string,PRINTER_INFO_2> printers = null;
                // target space needed 
                // (just a little more than #reqd)
                targetAddress =
                  Marshal.AllocHGlobal((Int32)cByteNeeded + 1);

                // step 2.  Now that we know how much space is needed
                // we can allocate the space and retrieve
                // the printer info we need
                result =
                  EnumPrinters(
                  flags,       // which printers to enumerate
                  servername,  // name of printer, ( null )
                  2,           // information level
                  targetAddress,  // passing a ptr to memory, 
                                  // so list can be populated
                  cByteNeeded, // size of space allocated
                  ref cByteNeeded,     // amt of space needed
                  ref cReturned);      // number we need space for

                // get and save error info for better return type err
                lastwin32Err = Marshal.GetLastWin32Error();
                if (result) {
                    // loop through to get all printers
                    // moving the pointer along to the next addr
                    IntPtr pGetThis = targetAddress;
                    printers = new Dictionary<string, PRINTER_INFO_2>((int)cReturned);
                    for (int i = 0; i < (int)cReturned; i++) {
                        PRINTER_INFO_2 printerInfo =
                          (PRINTER_INFO_2)Marshal.PtrToStructure(
                          pGetThis,
                          typeof(PRINTER_INFO_2));
                        printers[printerInfo.pPrinterName]= printerInfo;
                        pGetThis =
                          new IntPtr(pGetThis.ToInt64() +
                          Marshal.SizeOf(typeof(PRINTER_INFO_2)));
                    }
                    pGetThis = IntPtr.Zero;
                } else {
                    Win32Exception ex = new Win32Exception(lastwin32Err);
                    throw ex;
                }
                return printers;
            }
            // any cleanup here
            finally {
                if (targetAddress != IntPtr.Zero) {
                    Marshal.FreeHGlobal(targetAddress);
                    targetAddress = IntPtr.Zero;
                }
            }
        }

        public static void CreatePrinter(
            string driverName,
            string printerName,
            string portName,
            string comment,
            string printProcessor) {
            PRINTER_INFO_2 pinfo;
            pinfo = new PRINTER_INFO_2();

            pinfo.Attributes = 0;
            pinfo.AveragePPM = 0;
            pinfo.cJobs = 0;
            pinfo.DefaultPriority = 0;
            pinfo.pComment = comment;
            pinfo.pDatatype = 0;
            pinfo.pDevMode = 0;
            pinfo.pDriverName = driverName;
            pinfo.pLocation = 0;
            pinfo.pParameters = 0;
            pinfo.pPortName = portName;
            pinfo.pPrinterName = printerName;
            pinfo.pPrintProcessor = printProcessor;
            pinfo.Priority = 0;
            pinfo.pSecurityDescriptor = 0;
            pinfo.pSepFile = 0;
            pinfo.pServerName = 0;
            pinfo.pShareName = 0;
            pinfo.StartTime = 0;
            pinfo.Status = 0;
            pinfo.UntilTime = 0;

            IntPtr hPrinter = AddPrinter(0, 2, ref pinfo);
            if (hPrinter == IntPtr.Zero) {
                // Obtain the error code
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            ClosePrinter(hPrinter);
        }

        #endregion
    }
}
