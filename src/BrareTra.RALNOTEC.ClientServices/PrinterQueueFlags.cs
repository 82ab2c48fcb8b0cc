using System;

namespace BrareTra.RALNOTEC.ClientServices
{
  [Flags]
  public enum PrinterQueueFlags
  {
    None = 0,
    DirectPassthrough = 1,
    IsMonitored = 2,
  }
}
