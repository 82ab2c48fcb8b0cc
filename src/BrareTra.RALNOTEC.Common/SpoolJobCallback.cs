using System.Runtime.InteropServices;

namespace BrareTra.RALNOTEC.Common
{
  /// <summary>
  /// Called by the spooler monitor for each spool job event
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
  internal delegate void SpoolJobCallback([MarshalAs(UnmanagedType.LPWStr)] string printerName, uint spoolJobId);
}
