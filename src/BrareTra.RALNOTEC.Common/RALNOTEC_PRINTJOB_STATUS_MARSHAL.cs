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

    public RALNOTEC_PRINTJOB_STATUS Copy()
    {
      byte[] devMode = null;
      if (this.DevMode != IntPtr.Zero && this.DevModeSize > 0)
      {
        devMode = new byte[this.DevModeSize];
        Marshal.Copy(this.DevMode, devMode, 0, (int)this.DevModeSize);
      }
      return new RALNOTEC_PRINTJOB_STATUS
      {
        DocumentName = this.DocumentName,
        MachineName = this.MachineName,
        DataType = this.DataType,
        DevMode = devMode,
        Status = this.Status
      };
    }
  }
}
