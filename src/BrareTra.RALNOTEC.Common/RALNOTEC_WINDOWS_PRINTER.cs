/*
 * Mirrors a native printer record so it can be marshalled between managed code and unmanaged
 * memory. Sequential layout with Unicode strings places each field in declaration order as a fixed
 * inline buffer. Field order, buffer sizes and types must therefore match the native side exactly,
 * or every later field is read from the wrong offset.
 */
using System;
using System.Runtime.InteropServices;

namespace BrareTra.RALNOTEC.Common
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct RALNOTEC_WINDOWS_PRINTER
    {
        /// <summary>
        /// ByValTStr with SizeConst 512 reserves 512 UTF-16 characters inline (1024 bytes), and the
        /// terminating null counts toward that limit.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
        public string Name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string Host;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string Port;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string Location;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string Model;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string ShareName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string Driver;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string DriverVersion;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
        public string LocalName;
        /// <summary>
        /// LocalKey has the largest buffer, 1024 characters (2048 bytes), so it dominates the
        /// struct's size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string LocalKey;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string UNC;
        /// <summary>
        /// U1 marshals the bool as a single byte rather than the default four-byte Win32 BOOL, so
        /// the native side must declare a one-byte field here.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        public bool IsRemoteConnection;
        /// <summary>
        /// Status and NumJobs are plain four-byte integers marshalled without conversion.
        /// </summary>
        public UInt32 Status;
        public int NumJobs;
        [MarshalAs(UnmanagedType.U1)]
        public bool IsIPPrinter;
        [MarshalAs(UnmanagedType.U1)]
        public bool IPIsLPR;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string IPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string IPMACAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string IPPortQueue;
        [MarshalAs(UnmanagedType.U1)]
        public bool ColorCapable;
        [MarshalAs(UnmanagedType.U1)]
        public bool DuplexCapable;
    }
}
