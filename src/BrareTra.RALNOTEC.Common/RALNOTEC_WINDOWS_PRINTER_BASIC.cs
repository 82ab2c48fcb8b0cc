/*
 * Mirrors a smaller native printer record with only name, host and remote flag, using the same
 * inline Unicode buffers and one-byte bool layout.
 */
using System.Runtime.InteropServices;

namespace BrareTra.RALNOTEC.Common
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct RALNOTEC_WINDOWS_PRINTER_BASIC
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
        public string Name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string Host;
        [MarshalAs(UnmanagedType.U1)]
        public bool IsRemoteConnection;
    }
}
