using System;
using System.Runtime.InteropServices;

namespace BrareTra.RALNOTEC.Common
{
  [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
  internal struct RALNOTEC_PRINTJOB_STATUS_MARSHAL
  {
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
    public string DocumentName;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
    public string MachineName;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
    public string DataType;
    public IntPtr DevMode;
    public uint DevModeSize;
    public uint Status;
  }
}
